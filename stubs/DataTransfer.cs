// Stand-in for the called members of Windows.ApplicationModel.DataTransfer, the clipboard API of the
// UWP host, which does not run off Windows. Clipboard.SetContent hands the package's text on to TextCopy,
// so it lands on the system clipboard (under X11 that needs xsel and a display).
namespace Windows.ApplicationModel.DataTransfer
{
    public enum DataPackageOperation
    {
        Copy
    }

    public class DataPackage
    {
        internal string Tekst;

        public DataPackageOperation RequestedOperation { get; set; }

        public void SetText(string value)
        {
            Tekst = value;
        }
    }

    public static class Clipboard
    {
        public static void SetContent(DataPackage content)
        {
            TextCopy.ClipboardService.SetText(content.Tekst);
        }
    }
}
