using System;
using System.IO;
using System.Xml.Serialization;

namespace Kolory.Model
{
    public static class Ustawienia
    {
        private static string ścieżkaPliku()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
            return Path.Combine(folder, "Kolory", "ustawienia.xml");
        }

        public static void Save(Kolor color)
        {
            /* Zapis ustawień
             * Kolor trafia do pliku XML w folderze Kolory lokalnych danych aplikacji
             */
            string ścieżka = ścieżkaPliku();
            Directory.CreateDirectory(Path.GetDirectoryName(ścieżka));
            using (FileStream plik = File.Create(ścieżka)) new XmlSerializer(typeof(Kolor)).Serialize(plik, color);
        }

        /// <summary>
        /// Returns a new colour read from the file that Save wrote, or the default colour while nothing is saved.
        /// </summary>
        public static Kolor Load()
        {
            string ścieżka = ścieżkaPliku();
            if (File.Exists(ścieżka))
            {
                using (FileStream plik = File.OpenRead(ścieżka)) return (Kolor)new XmlSerializer(typeof(Kolor)).Deserialize(plik);
            }
            return new Kolor() { R = 200, G = 20, B = 100 };
        }
    }
}
