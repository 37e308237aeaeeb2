using System;
using System.Collections;

namespace Kumeleme
{
    class Oklid
    {

        double sonuc = 0, degerX = 0, degerY = 0;

        /// <summary>
        /// The position arrays are indexed [centre, element] and must be at least [centre count,
        /// element count].
        /// </summary>
        public void Oklid_Mesafe_Hesaplamasi(int[,] yeniYerler, int[,] eskiYerler, ArrayList elemanx, ArrayList elemany, ArrayList kumeMerkezix, ArrayList kumeMerkeziy)
        {
            //yeni kume merkezlerine uzaklığı buluyorum. Elemanlarla ve Küme Merkezleriyle olan uzalıklarını bulup yeni kume merkezlerine yapılmaktadır.
            //İlk önce eleman ile kume merkezi arasındaki oklid hesaplamasını yapıyorum sonrasında diğer kume merkezi ile

            double[] yeniDizi = new double[kumeMerkezix.Count];
            double[] eskiDizi = new double[kumeMerkezix.Count];
            for (int i = 0; i < elemanx.Count; i++)
            {
                for(int j = 0; j < kumeMerkezix.Count; j++)
                {
                    // degerX and degerY are zeroed after every centre, so += starts from 0 and
                    // acts as a plain assignment.
                    degerX += Convert.ToDouble(kumeMerkezix[j]) - Convert.ToDouble(elemanx[i]);
                    degerX *= degerX;
                    /*Oklid matematiksel işlemi gereği öncelikle x noktaları arasındaki uzunluk bulunmakta
                    Birinin değeri diğerinden çıkarılarak üs alınmaktadır.*/

                    degerY += Convert.ToDouble(kumeMerkeziy[j]) - Convert.ToDouble(elemany[i]);
                    degerY *= degerY;

                    sonuc = Math.Sqrt(degerX + degerY);

                    yeniDizi[j] = sonuc;
                    // eskiDizi keeps centre order, while yeniDizi is sorted in Oklid_Mesafe_Deger.
                    // Both are fully overwritten for the next element.
                    eskiDizi[j] = sonuc;

                    degerX = 0;
                    degerY = 0;
                }
                Oklid_Mesafe_Deger(yeniYerler, eskiYerler, yeniDizi, eskiDizi, i);
            }
        }
        private void Oklid_Mesafe_Deger(int[,] yeniVeri, int[,] eskiVeri, double[] yV, double[] eV, int indis)
        {
            /*yeni değeri eski değerle kaydırmak değerleri küme olarak gruplamada kolaylık sağlıyor. Bu iterasyona yarıyor*/
            //En küçük mesafeye sahip kümeye elemanın indisini, diğer kümelere -1 yazarak 2 boyutlu yerler dizisine kaydediyorum.
            Array.Sort(yV);            
            for (int i = 0; i < eV.Length; i++)
            {
                // The IndexOf check gives a tie to the first centre only. For example, distances
                // [4,1,1] give column values -1, indis, -1.
                if (yV[0] == eV[i] && Array.IndexOf(eV, yV[0]) == i)
                {
                    // Both arrays receive identical values, so a caller comparing them after this
                    // sees no difference for this element.
                    yeniVeri[i, indis] = indis;
                    eskiVeri[i, indis] = indis;
                }
                else
                {
                    yeniVeri[i, indis] = -1;
                    eskiVeri[i, indis] = -1;
                }
            }
        }
    }
}
