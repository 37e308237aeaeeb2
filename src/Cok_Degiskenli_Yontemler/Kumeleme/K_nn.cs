/*
 * Finds the indices of the yakinlikDegeri points nearest to a query point. OklidHesaplama computes
 * one distance per point. A copy keeps the original order while the working array is sorted
 * ascending. YakinOlanlariSecme then maps each of the smallest sorted distances back to its
 * position and writes those indices into degerler, nearest first.
 */
using System;
using System.Collections;

namespace Kumeleme
{
    class K_nn
    {
        /// <summary>
        /// degerler needs at least yakinlikDegeri slots, and yakinlikDegeri cannot exceed
        /// veriX.Count, or indexing throws. Slots past yakinlikDegeri are left untouched.
        /// </summary>
        public void EnYakinKomsu(int xNoktasi, int yNoktasi, int yakinlikDegeri, ArrayList veriX , ArrayList veriY, int[] degerler)
        {
            /*Metodun parametreleri
             yakinlikDegeri kac nokta oldugu.
             veriX ve Y  ana degerlerin boyutunu saglicaktr
             degerler - yakin noktalarin indise degerini vericek array
             yakinlik - yakin olanlari secicek
             */

            double[] mesafeEski = new double[veriX.Count];
            double[] mesafeYeni = new double[veriX.Count];

            OklidHesaplama(xNoktasi, yNoktasi, veriX, veriY, mesafeYeni);

            for (int i = 0; i < mesafeYeni.Length; i++)
            {
                // The copy is needed because Array.Sort reorders in place and would lose which
                // distance belongs to which point.
                mesafeEski[i] = mesafeYeni[i];
            }

            Array.Sort(mesafeYeni);
            YakinOlanlariSecme(yakinlikDegeri, mesafeYeni, mesafeEski , degerler);
        }
        private void OklidHesaplama(int x , int y , ArrayList xV , ArrayList yV , double[] sonuclar)
        {
            //arguman listesi girilen noktanin x ve y bilgisi,
            //hangi noktalara ait cekildigi, ve sonuclarin nereye aktarilacagi

            double sonucX = 0;
            double sonucY = 0;
            double sonuc = 0;

            for (int i = 0; i < xV.Count; i++)
            {
                sonucX = x - Convert.ToDouble(xV[i]);
                sonucX *= sonucX;

                sonucY = y - Convert.ToDouble(yV[i]);
                sonucY *= sonucY;


                sonuc = Math.Sqrt(sonucX + sonucY);

                sonuclar[i] = sonuc;


                sonucX = 0;
                sonucY = 0;
                sonuc = 0;
            }
        }
        private void YakinOlanlariSecme(int yakinlik, double[] mesafeYeni, double[] mesafeEski , int[] deger)
        {
            for (int i = 0; i < yakinlik; i++)
            {
                for (int j = 0; j < mesafeEski.Length; j++)
                {
                    // IndexOf checks only the i slots filled so far, so tied distances go to
                    // different points. For example, {5, 2, 2} sorts to {2, 2, 5}: i=0 picks j=1,
                    // then i=1 skips j=1 and picks j=2.
                    if (mesafeYeni[i] == mesafeEski[j] && Array.IndexOf(deger, j, 0, i) < 0)
                    {
                        deger[i] = j;
                        break;
                    }
                }
            }
        }
    }
}
