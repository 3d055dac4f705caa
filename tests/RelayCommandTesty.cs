/*
 * Checks that RelayCommand rejects a null action with ArgumentException and that one built without
 * a condition answers CanExecute true for any parameter.
 */
using System;
using Kolory.ModelWidoku;
using Xunit;

namespace Kolory.Tests
{
    public class RelayCommandTesty
    {
        [Fact]
        public void PusteWykonanieRzucaABezWarunkuZawszeWykonalne()
        {
            Assert.Throws<ArgumentException>(() => new RelayCommand(null));

            RelayCommand polecenie = new RelayCommand(p => { });
            Assert.True(polecenie.CanExecute(null));
            Assert.True(polecenie.CanExecute("cokolwiek"));
        }
    }
}
