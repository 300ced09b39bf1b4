using System.Windows.Forms;
using uyeTakip.lisansClass;
using Xunit;
using static uyeTakip.Tests.ekranYardimcisi;

namespace uyeTakip.Tests
{
    public class lisansTestleri
    {
        [Fact]
        public void reddedilenLisansDenetimiLisansSecimAcar()
        {
            new lisansGetir().lisansKontrol();
            Assert.False(lisansGetir.lisansDurum);
            Assert.NotNull(acik<lisansSecim>());
            tumunuKapat();
        }
    }
}
