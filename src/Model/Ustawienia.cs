namespace Kolory.Model
{
    public static class Ustawienia
    {
        public static void Save(Kolor color)
        {
            /* Zapis ustawień
             * Dla uproszczenia ten program nie zapisuje ustawień
             */
        }

        /// <summary>
        /// Returns a new fixed colour on every call, not anything passed to Save.
        /// </summary>
        public static Kolor Load()
        {
            return new Kolor() { R = 200, G = 20, B = 100 };
        }
    }
}
