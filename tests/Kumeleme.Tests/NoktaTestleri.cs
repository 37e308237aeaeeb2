/*
 * Checks the helpers behind Form1: the count and range of RandomVeri values, that Donusturme reads
 * back exactly what it wrote, and that K_nn returns neighbour indices nearest first.
 */
using System.Collections;
using System.IO;
using Xunit;

namespace Kumeleme.Tests
{
    public class NoktaTestleri
    {
        [Theory]
        [InlineData(true, 834)]
        [InlineData(false, 637)]
        public void RandomVeri_SinirlarIcindeDegerVerir(bool cevap, int ustSinir)
        {
            ArrayList degerler = new ArrayList();
            // true fills x values and false fills y values; both must lie from 7 up to the given
            // bound.
            new RandomVeri().Random_Deger_Atama(200, degerler, cevap);

            Assert.Equal(200, degerler.Count);
            Assert.All(degerler.ToArray(), d => Assert.InRange((int)d, 7, ustSinir));
        }

        [Fact]
        public void Donusturme_YazilanSayilarAyniGeriOkunur()
        {
            ArrayList yazilan = new ArrayList { 8, 834, 415 };
            MemoryStream akis = new MemoryStream();
            StreamWriter yazici = new StreamWriter(akis);
            Donusturme.Text_ArrayList_Donusturme(yazilan, yazici);
            // Flushing pushes the writer's buffer into the stream, and rewinding lets the reader
            // start at the first number.
            yazici.Flush();
            akis.Position = 0;

            ArrayList okunan = new ArrayList();
            Donusturme.Text_ArrayList_Donusturme(okunan, new StreamReader(akis));

            Assert.Equal(yazilan.ToArray(), okunan.ToArray());
        }

        [Fact]
        public void K_nn_EnYakinKNoktayiYakindanUzagaVerir()
        {
            ArrayList veriX = new ArrayList { 100, 10, 50, 12, 300 };
            ArrayList veriY = new ArrayList { 100, 10, 50, 15, 300 };
            int[] degerler = new int[3];

            new K_nn().EnYakinKomsu(10, 12, 3, veriX, veriY, degerler);

            // From (10, 12), point 1 is 2 away, point 3 about 3.6, point 2 about 55.2 and point 0
            // about 125.9, so the order is 1, 3, 2.
            Assert.Equal(new[] { 1, 3, 2 }, degerler);

            //Tıklanan yere eşit uzaklıktaki iki noktanın ikisi de verilir.
            degerler = new int[2];
            new K_nn().EnYakinKomsu(100, 100, 2, new ArrayList { 90, 110 }, new ArrayList { 100, 100 }, degerler);
            // In a tie, the lower index comes first.
            Assert.Equal(new[] { 0, 1 }, degerler);
        }
    }
}
