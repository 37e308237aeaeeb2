/*
 * Moves integers between an ArrayList and a text stream, one value per line. One overload writes
 * each item with WriteLine. The other reads until ReadLine returns null and appends each line as
 * Int32. Neither overload closes its stream.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Kumeleme
{
    static class Donusturme
    {
        public static void Text_ArrayList_Donusturme(ArrayList liste, StreamWriter yazici)
        {
            //ArrayList'teki değerlerin satır satır dosyaya yazıldığı metot
            foreach (var item in liste)
            {
                yazici.WriteLine(item);
            }
        }

        public static void Text_ArrayList_Donusturme(ArrayList liste, StreamReader okuyucu)
        {
            //Dosyadaki satırları sayıya çevirip ArrayListe aktarmak için yazdığım metot
            string satir = "";
            while (satir != null)
            {
                satir = okuyucu.ReadLine();

                if (satir != null)
                {
                    // A non-numeric line throws FormatException, and the values added before it
                    // stay in the list.
                    liste.Add(Convert.ToInt32(satir));
                }
            }
            satir = "";
        }

       
    }
}
