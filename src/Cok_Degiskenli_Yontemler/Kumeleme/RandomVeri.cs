using System;
using System.Collections;

namespace Kumeleme
{
    class RandomVeri
    {
        private int sayi;
        private double carpan;
        private int degerX, degerY, deger;
        Random intDeger = new Random();
        public void Random_Deger_Atama(int kumeSayisi, ArrayList liste, bool cevap)
        {
            //Küme merkezlerine 20 ile üst sınır arasında random bir değer seçip 0.37513 ile çarparak atıyorum.
            //Üst sınır x için 2225, y için 1700.
            //Fonksiyonlara argüman olarak kaç eleman, kümelenmesi gereken liste, bool bilgisi geliyor.
            degerX = 2225;
            degerY = 1700;
            // true selects the x bound and false the y bound; every centre in one call uses the
            // same bound.
            if (cevap)
            {
                deger = degerX;
            }
            else
            {
                deger = degerY;
            }
            carpan = 0.37513;
            for (int i = 0; i < kumeSayisi; i++)
            {
                // Next excludes the upper bound. After scaling and Convert.ToInt32 rounding, x
                // falls in 8..834 and y in 8..637.
                sayi = intDeger.Next(20, deger);
                liste.Add(Convert.ToInt32(sayi * carpan));
            }
        }
    }
}
