/*
 * Runs clustering rounds until the cluster centers stop moving. In each round, Oklid first assigns
 * every element to its nearest current center: it writes the element's index in that center's row
 * of both assignment arrays and -1 in the other rows. AgirlikMerkezi then receives these
 * assignments together with both center lists. The number of rounds run is left in
 * iterasyonDegeri.
 */
using System;
using System.Collections;

namespace Kumeleme
{
    class Iterasyon
    {
        private double sayiX1 = 0, sayiX2 = 0, sayiY1 = 0, sayiY2 = 0;
        public int iterasyonDegeri = 0;
        Oklid Oklid = new Oklid();
        AgirlikMerkezi AgirlikMerkezi = new AgirlikMerkezi();
        public void Iterasyon_Hesaplamasi(int[,] yeniVeriNoktalari, int[,] eskiVeriNoktalari, ArrayList elemanX, ArrayList elemanY, ArrayList yeniKumeMerkeziX, ArrayList yeniKumeMerkeziY, ArrayList eskiKumeMerkeziX, ArrayList eskiKumeMerkeziY)
        {
            // iterasyonDegeri'ni her turda 1 arttırıyorum.
            //Iterasyonun durma şartı eski ve yeni noktaların x ve y değerleri birbirlerine eşit olması durumunu kontrol ederek yapıyorum.
            iterasyonDegeri = 0;
            bool durmaSarti = true;
            int ikiEsitlikKontrol = 0;
            while (durmaSarti)
            {
                iterasyonDegeri++;
                ikiEsitlikKontrol = 0;
                Oklid.Oklid_Mesafe_Hesaplamasi(yeniVeriNoktalari, eskiVeriNoktalari, elemanX, elemanY, yeniKumeMerkeziX, yeniKumeMerkeziY);
                AgirlikMerkezi.Agirlik_Merkezi_Hesaplamasi(yeniVeriNoktalari, elemanX, elemanY, yeniKumeMerkeziX, yeniKumeMerkeziY, eskiKumeMerkeziX, eskiKumeMerkeziY);
                for (int i = 0; i < yeniKumeMerkeziX.Count; i++)
                {
                    for(int j = 0; j < yeniKumeMerkeziX.Count; j++)
                    {
                        // Sums every center coordinate, new and old. These totals do not depend on
                        // i, so each pass of the outer loop compares the same numbers.
                        sayiX1 += Convert.ToDouble(yeniKumeMerkeziX[j]);
                        sayiX2 += Convert.ToDouble(eskiKumeMerkeziX[j]);
                        sayiY1 += Convert.ToDouble(yeniKumeMerkeziY[j]);
                        sayiY2 += Convert.ToDouble(eskiKumeMerkeziY[j]);
                    }
                    // This is exact double equality of totals. For example, new X {10, 20} and old
                    // X {20, 10} both total 30, so they count as unchanged.
                    if (sayiX1 == sayiX2 && sayiY1 == sayiY2)
                    {
                        ikiEsitlikKontrol++;
                        // Stopping needs this to hold on all Count passes, which happens when both
                        // the X totals and the Y totals match.
                        if (ikiEsitlikKontrol == yeniKumeMerkeziX.Count)
                        {
                            durmaSarti = false;
                        }
                    }
                    sayiX1 = 0;
                    sayiX2 = 0;
                    sayiY1 = 0;
                    sayiY2 = 0;
                }
            }
        }
    }
}
