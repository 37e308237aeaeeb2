using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Kumeleme
{
    static class Donusturme
    {
        public static void Text_ArrayList_Donusturme(ArrayList a, StreamWriter b)
        {
            //ArrayList'teki değerlerin satır satır dosyaya yazıldığı metot
            foreach (var item in a)
            {
                b.WriteLine(item);
            }
        }

        public static void Text_ArrayList_Donusturme(ArrayList a, StreamReader b)
        {
            //Dosyadaki satırları sayıya çevirip ArrayListe aktarmak için yazdığım metot
            string satir = "";
            while (satir != null)
            {
                satir = b.ReadLine();

                if (satir != null)
                {
                    a.Add(Convert.ToInt32(satir));
                }
            }
            satir = "";
        }

       
    }
}
