using System;
using System.IO;
using Kolory.ModelWidoku;
using Xunit;

namespace Kolory.Tests
{
    // Each test gets an empty data folder of its own; xunit runs the tests of one class one at a time.
    public class UstawieniaTesty
    {
        public UstawieniaTesty()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory().FullName);
        }

        [Fact]
        public void BezZapisuStartujeZDomyślnymKolorem()
        {
            Assert.Equal("#C81464", new EdycjaKoloru().ColorHexCode);
        }

        [Fact]
        public void ZapisanyKolorWracaPrzyNastępnymStarcie()
        {
            EdycjaKoloru edycja = new EdycjaKoloru() { R = 1, G = 0, B = 254 };

            edycja.Zapisz.Execute(null);

            Assert.Equal("#0100FE", new EdycjaKoloru().ColorHexCode);
        }
    }
}
