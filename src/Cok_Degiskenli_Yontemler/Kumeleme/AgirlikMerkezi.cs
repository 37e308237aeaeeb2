/*
 * Recomputes cluster centres as the mean of their member points. The current centres are moved
 * into the old-centre lists, then each old centre's marked points are averaged into a new centre.
 * The membership matrix is reset to -1 while it is read, so it must be refilled before the next
 * call.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Kumeleme
{
    class AgirlikMerkezi
    {
        /// <summary>
        /// Per-cluster sums and count, zeroed after each cluster.
        /// </summary>
        double degerX = 0, degerY = 0;
        double yeniDegerX = 0, yeniDegerY = 0;
        int noktaSayisi = 0;

        public void Agirlik_Merkezi_Hesaplamasi(int[,] veriNoktalari, ArrayList veriX, ArrayList veriY, ArrayList yenikumemerkeziX, ArrayList yenikumemerkeziY, ArrayList eskikumemerkeziX, ArrayList eskikumemerkeziY)
        {
            Kume_Merkezleri_Temizleme(yenikumemerkeziX, yenikumemerkeziY, eskikumemerkeziX, eskikumemerkeziY);

            for (int i = 0; i < eskikumemerkeziX.Count; i++)
            {
                for (int j = 0; j < veriX.Count; j++)
                {
                    // Any value other than -1 marks point j as a member of cluster i.
                    if (veriNoktalari[i, j] != -1)
                    {
                        degerX += Convert.ToDouble(veriX[j]);
                        degerY += Convert.ToDouble(veriY[j]);
                        noktaSayisi++;
                    }
                    veriNoktalari[i, j] = -1;
                }

                // A cluster with no points keeps its previous centre instead of dividing by zero;
                // for example, points (1,2) and (3,6) give the centre (2,4).
                yeniDegerX = noktaSayisi == 0 ? Convert.ToDouble(eskikumemerkeziX[i]) : degerX / noktaSayisi;
                yenikumemerkeziX.Add(yeniDegerX);

                yeniDegerY = noktaSayisi == 0 ? Convert.ToDouble(eskikumemerkeziY[i]) : degerY / noktaSayisi;
                yenikumemerkeziY.Add(yeniDegerY);

                noktaSayisi = 0;
                degerX = 0;
                degerY = 0;
            }
        }

        private void Kume_Merkezleri_Temizleme(ArrayList yenikmX, ArrayList yenikmY, ArrayList eskikmX, ArrayList eskikmY)
        {
            eskikmX.Clear();
            eskikmY.Clear();

            for (int i = 0; i < yenikmX.Count; i++)
            {
                eskikmX.Add(yenikmX[i]);
                eskikmY.Add(yenikmY[i]);
            }

            yenikmX.Clear();
            yenikmY.Clear();
        }
    }
}
