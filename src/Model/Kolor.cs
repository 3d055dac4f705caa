/*
 * Holds one colour as three public byte channels: red, green and blue.
 */
namespace Kolory.Model
{
    public class Kolor
    {
        public byte R;
        public byte G;
        public byte B;

        public Kolor()
        {

        }
    }
}
