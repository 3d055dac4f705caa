/*
 * A view model that lets bindings edit one colour by channel, show it as hex text, and reset, copy
 * or save it. The field initializer reads the stored colour when the object is built. Every setter
 * and the reset write into that single model object, and then announce which values changed. The
 * three commands are built on first access and reused after that. Zapisz therefore saves whatever
 * the channels hold at that moment.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace Kolory.ModelWidoku
{
    public class EdycjaKoloru : INotifyPropertyChanged
    {
        /// <summary>
        /// This model object is shared with Zapisz, so saving needs no copy step.
        /// </summary>
        Model.Kolor model = Model.Ustawienia.Load();

        private string getColorHexCode()
        {
            // X2 gives two uppercase hex digits per channel. For the default 200, 20, 100 this
            // gives "#C81464".
            return "#" + R.ToString("X2") + G.ToString("X2") + B.ToString("X2");
        }

        #region Właściwości

        public byte R
        {
            get => model.R;
            set 
            {
                model.R = value;
                // ColorHexCode is derived from the channels, so it is notified too, as is This, so
                // that bindings to the whole object refresh.
                onPropertyChanged(nameof(R), nameof(ColorHexCode), nameof(This));
            }
        }
        public byte G
        {
            get => model.G;
            set
            {
                model.G = value;
                onPropertyChanged(nameof(G), nameof(ColorHexCode), nameof(This));
            }
        }
        public byte B
        {
            get => model.B;
            set
            {
                model.B = value;
                onPropertyChanged(nameof(B), nameof(ColorHexCode), nameof(This));
            }
        }

        public string ColorHexCode
        {
            get => getColorHexCode();
        }

        /// <summary>
        /// Returns the view model itself, so it can be named in change notifications like any other
        /// property.
        /// </summary>
        public EdycjaKoloru This { get => this; }

        #endregion

        #region Polecenia

        private ICommand resetuj;
        public ICommand Resetuj
        {
            get
            {
                if (resetuj == null)
                {
                    // Writes the fields directly rather than through the setters, so one
                    // notification call covers all five names.
                    Action<object> wykonaj = (object parametr) =>
                    {
                        model.R = 0;
                        model.G = 0;
                        model.B = 0;
                        onPropertyChanged(nameof(R), nameof(G), nameof(B), nameof(ColorHexCode), nameof(This));
                    };
                    Func<object, bool> możeWykonac = (object parametr) =>
                    {
                        // Enabled while any channel is non-zero, so it turns off once the colour
                        // is black.
                        return model.R != 0 || model.G != 0 || model.B != 0;
                    };
                    resetuj = new RelayCommand(wykonaj, możeWykonac);
                }
                return resetuj;
            }
        }

        private ICommand kopiuj;
        public ICommand Kopiuj
        {
            get
            {
                if (kopiuj == null)
                {
                    // Passing null as canExecute leaves this command always enabled.
                    kopiuj = new RelayCommand((object parameter) =>
                    {
                        Windows.ApplicationModel.DataTransfer.DataPackage data = new Windows.ApplicationModel.DataTransfer.DataPackage()
                        {
                            RequestedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Copy
                        };
                        // Puts the same "#RRGGBB" text that ColorHexCode shows on the clipboard.
                        data.SetText(getColorHexCode());
                        Windows.ApplicationModel.DataTransfer.Clipboard.SetContent(data);
                    }, null);
                }
                return kopiuj;
            }
        }

        private ICommand zapisz;
        public ICommand Zapisz
        {
            get
            {
                // Writes the file on every execution, whether or not the colour changed.
                if (zapisz == null) zapisz = new RelayCommand((object p) => Model.Ustawienia.Save(model), null);
                return zapisz;
            }
        }

        #endregion

        #region Interfejs INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises one event per name, in the order given, where PropertyChanged has subscribers. Every
        /// call is a change of colour, so it then raises Resetuj's CanExecuteChanged as well.
        /// </summary>
        private void onPropertyChanged(params string[] nazwyWłasności)
        {
            // With no subscribers, no event arguments are built, but the reset command is still
            // told to requery below.
            if (PropertyChanged != null)
            {
                foreach (string nazwa in nazwyWłasności)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(nazwa));
                }
            }
            (resetuj as RelayCommand)?.OnCanExecuteChanged();
        }

        #endregion
    }
}
