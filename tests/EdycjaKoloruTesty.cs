/*
 * Checks EdycjaKoloru through what a bound page sees: channel setters, their change notifications
 * and order, and the Kopiuj and Resetuj commands.
 */
using System.Collections.Generic;
using Kolory.ModelWidoku;
using TextCopy;
using Xunit;

namespace Kolory.Tests
{
    public class EdycjaKoloruTesty
    {
        [Fact]
        public void UstawienieKanałuZmieniaKodIZgłaszaNazwy()
        {
            EdycjaKoloru edycja = new EdycjaKoloru() { R = 0, G = 255, B = 10 };
            List<string> nazwy = new List<string>();
            // Subscribed after the initializer, so only the notifications raised by the change to
            // G are collected.
            edycja.PropertyChanged += (sender, e) => nazwy.Add(e.PropertyName);

            edycja.G = 5;

            // Channels become two uppercase hex digits each: 0, 5, 10 give 00, 05, 0A.
            Assert.Equal("#00050A", edycja.ColorHexCode);
            Assert.Equal(new[] { "G", "ColorHexCode", "This" }, nazwy);
        }

        [Fact]
        public void KopiujKładzieKodNaSchowek()
        {
            EdycjaKoloru edycja = new EdycjaKoloru() { R = 171, G = 1, B = 239 };

            edycja.Kopiuj.Execute(null);

            // 171, 1, 239 give AB, 01, EF, read back from the system clipboard.
            Assert.Equal("#AB01EF", ClipboardService.GetText());
        }

        [Fact]
        public void ResetujZerujeKanałyIZgłaszaZmianęDostępności()
        {
            EdycjaKoloru edycja = new EdycjaKoloru() { R = 0, G = 0, B = 7 };
            int zmiany = 0;
            edycja.Resetuj.CanExecuteChanged += (sender, e) => zmiany++;
            Assert.True(edycja.Resetuj.CanExecute(null));

            edycja.Resetuj.Execute(null);

            Assert.Equal((0, 0, 0), (edycja.R, edycja.G, edycja.B));
            Assert.Equal(1, zmiany);
            Assert.False(edycja.Resetuj.CanExecute(null));

            // Leaving all-zero makes Resetuj available again and raises a second change.
            edycja.R = 3;

            Assert.Equal(2, zmiany);
            Assert.True(edycja.Resetuj.CanExecute(null));
        }
    }
}
