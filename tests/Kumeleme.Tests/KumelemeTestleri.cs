/*
 * Checks Iterasyon's K-means on fixed points and fixed starting centers in three cases: two
 * well-separated groups, a center that gets no points, and a point equally far from two centers.
 * Each test reads the membership matrix and the center lists that Iterasyon updates in place.
 */
using System.Collections;
using System.Threading.Tasks;
using Xunit;

namespace Kumeleme.Tests
{
    public class KumelemeTestleri
    {
        /// <summary>
        /// Two groups of three points far apart; their means are (15, 20) and (510, 400), which the
        /// first test expects as the final centers.
        /// </summary>
        ArrayList elemanX = new ArrayList { 10, 20, 15, 500, 510, 520 };
        ArrayList elemanY = new ArrayList { 10, 20, 30, 400, 410, 390 };
        ArrayList eskiKumeMerkeziX = new ArrayList();
        ArrayList eskiKumeMerkeziY = new ArrayList();

        private int[,] Kumele(ArrayList yeniKumeMerkeziX, ArrayList yeniKumeMerkeziY)
        {
            //Iterasyon bitmezse test asılı kalmasın diye beklemeyi sınırlıyorum.
            int[,] yeniVeriNoktalari = new int[yeniKumeMerkeziX.Count, elemanX.Count];
            int[,] eskiVeriNoktalari = new int[yeniKumeMerkeziX.Count, elemanX.Count];
            Iterasyon iterasyon = new Iterasyon();
            Task gorev = Task.Run(() => iterasyon.Iterasyon_Hesaplamasi(yeniVeriNoktalari, eskiVeriNoktalari, elemanX, elemanY, yeniKumeMerkeziX, yeniKumeMerkeziY, eskiKumeMerkeziX, eskiKumeMerkeziY));
            Assert.True(gorev.Wait(5000), "Iterasyon bitmedi");
            // Only the second matrix is returned; the tests read cluster membership from it.
            return eskiVeriNoktalari;
        }

        [Fact]
        public void Iterasyon_IkiAyriGrubuKendiKumelerineAyirir()
        {
            ArrayList yeniKumeMerkeziX = new ArrayList { 100, 300 };
            ArrayList yeniKumeMerkeziY = new ArrayList { 100, 300 };

            int[,] eskiVeriNoktalari = Kumele(yeniKumeMerkeziX, yeniKumeMerkeziY);

            for (int j = 0; j < elemanX.Count; j++)
            {
                int kume = j < 3 ? 0 : 1;
                // A member row holds the point's own index j, and every other row holds -1.
                Assert.Equal(j, eskiVeriNoktalari[kume, j]);
                Assert.Equal(-1, eskiVeriNoktalari[1 - kume, j]);
            }
            Assert.Equal(new object[] { 15.0, 510.0 }, yeniKumeMerkeziX.ToArray());
            Assert.Equal(new object[] { 20.0, 400.0 }, yeniKumeMerkeziY.ToArray());
        }

        [Fact]
        public void Iterasyon_NoktasizKumeYeriniKorurVeBiter()
        {
            ArrayList yeniKumeMerkeziX = new ArrayList { 100, 300, 830 };
            ArrayList yeniKumeMerkeziY = new ArrayList { 100, 300, 630 };

            int[,] eskiVeriNoktalari = Kumele(yeniKumeMerkeziX, yeniKumeMerkeziY);

            for (int j = 0; j < elemanX.Count; j++)
            {
                Assert.Equal(-1, eskiVeriNoktalari[2, j]);
            }
            // The empty cluster's center stays at 830, 630 but comes back as a double.
            Assert.Equal(830.0, yeniKumeMerkeziX[2]);
            Assert.Equal(630.0, yeniKumeMerkeziY[2]);
        }

        [Fact]
        public void Iterasyon_IkiMerkezeEsitUzakNoktaTekKumeyeGirer()
        {
            // Point (20, 10) is 10 away from both centers at x 10 and 30; it must join only
            // cluster 0, whose center becomes (10 + 20) / 2 = 15, while cluster 1 stays at 30.
            elemanX = new ArrayList { 10, 30, 20 };
            elemanY = new ArrayList { 10, 10, 10 };
            ArrayList yeniKumeMerkeziX = new ArrayList { 10, 30 };

            int[,] eskiVeriNoktalari = Kumele(yeniKumeMerkeziX, new ArrayList { 10, 10 });

            Assert.Equal(-1, eskiVeriNoktalari[1, 2]);
            Assert.Equal(new object[] { 15.0, 30.0 }, yeniKumeMerkeziX.ToArray());
        }
    }
}
