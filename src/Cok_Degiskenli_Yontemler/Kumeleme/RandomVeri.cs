using System;
using System.Collections;

namespace Kumeleme
{
    class RandomVeri
    {
        private int x;
        private double y;
        private int degerX, degerY, deger;
        Random intDeger = new Random();
        public void Random_Deger_Atama(int kumeSayisi, ArrayList kMX, bool cevap)
        {
            //Küme merkezlerine 20 ile üst sınır arasında random bir değer seçip 0.37513 ile çarparak atıyorum.
            //Üst sınır x için 2225, y için 1700.
            //Fonksiyonlara argüman olarak kaç eleman, kümelenmesi gereken liste, bool bilgisi geliyor.
            degerX = 2225;
            degerY = 1700;
            if (cevap)
            {
                deger = degerX;
            }
            else
            {
                deger = degerY;
            }
            y = 0.37513;
            for (int i = 0; i < kumeSayisi; i++)
            {
                x = intDeger.Next(20, deger);
                kMX.Add(Convert.ToInt32(x * y));
            }
        }
    }
}
