/* Stands in for the UWP page, which does not run off Windows: it does in text what the page and its
 * bindings to EdycjaKoloru would do, and no more.
 */
using System;
using System.Windows.Input;
using Kolory.ModelWidoku;

namespace Kolory
{
    public static class Program
    {
        public static void Main()
        {
            EdycjaKoloru edycja = new EdycjaKoloru();
            // Jak wiązanie z This, które odświeża próbkę koloru
            edycja.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(EdycjaKoloru.This)) wypiszKolor(edycja);
            };
            wypiszKolor(edycja);

            string linia;
            while ((linia = Console.ReadLine()) != null)
            {
                linia = linia.Trim();
                string[] części = linia.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                ICommand polecenie = linia switch
                {
                    "resetuj" => edycja.Resetuj,
                    "kopiuj" => edycja.Kopiuj,
                    "zapisz" => edycja.Zapisz,
                    _ => null
                };
                if (polecenie != null)
                {
                    // Jak przycisk, który jest wyłączony, gdy CanExecute odpowiada false
                    if (polecenie.CanExecute(null)) polecenie.Execute(null);
                    else Console.WriteLine($"Polecenie '{linia}' jest teraz niedostępne");
                }
                else if (części.Length == 2 && (części[0] == "R" || części[0] == "G" || części[0] == "B"))
                {
                    if (!byte.TryParse(części[1], out byte wartość)) Console.WriteLine($"Błędna wartość '{części[1]}': kanał przyjmuje liczby od 0 do 255");
                    else if (części[0] == "R") edycja.R = wartość;
                    else if (części[0] == "G") edycja.G = wartość;
                    else edycja.B = wartość;
                }
                else Console.WriteLine("Polecenia: R n, G n, B n (n od 0 do 255), resetuj, kopiuj, zapisz");
            }
        }

        private static void wypiszKolor(EdycjaKoloru edycja)
        {
            Console.WriteLine($"{edycja.R} {edycja.G} {edycja.B} {edycja.ColorHexCode}");
        }
    }
}
