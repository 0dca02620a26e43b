/*
 * Reads four coefficients from the console as strings and parses them to integers. The highest
 * non-blank coefficient picks the equation degree. The raw strings go to Denklem to print the
 * equation, and the integers go to the matching root method. It prints two lines: the equation,
 * then the roots.
 */
using System;

namespace fonksiyon_kokleri
{
    public class Program
    {
        public static void Main()
        {
            //Katsayıları kullanıcının yazdığı gibi alıyorum, boş bırakılan katsayı denklemde yazılmıyor
            Console.Write("a: ");
            string aKatsayi = Console.ReadLine();
            Console.Write("b: ");
            string bKatsayi = Console.ReadLine();
            Console.Write("c: ");
            string cKatsayi = Console.ReadLine();
            Console.Write("d: ");
            string dKatsayi = Console.ReadLine();
            // Every entry is parsed before the branch, so bad text in any coefficient throws
            // FormatException from int.Parse, even in a coefficient the chosen branch ignores.
            int a = sayiyaCevir(aKatsayi);
            int b = sayiyaCevir(bKatsayi);
            int c = sayiyaCevir(cKatsayi);
            int d = sayiyaCevir(dKatsayi);
            // The degree is chosen by blankness, not value: typing 0 for a still takes the cubic
            // path with a = 0.
            Denklem denklem;
            //En yüksek dereceli dolu katsayıya göre denklem seçiliyor
            if (aKatsayi != "")
            {
                denklem = new Denklem(aKatsayi, bKatsayi, cKatsayi, dKatsayi);
                Console.WriteLine(denklem.denklemOlustur(aKatsayi, bKatsayi, cKatsayi, dKatsayi));
                Console.WriteLine(denklem.CubikKokHesapla(a, b, c, d));
            }
            else if (bKatsayi != "")
            {
                denklem = new Denklem(bKatsayi, cKatsayi, dKatsayi);
                Console.WriteLine(denklem.denklemOlustur(bKatsayi, cKatsayi, dKatsayi));
                Console.WriteLine(denklem.QuadricKokHesapla(b, c, d));
            }
            else
            {
                // Reached when a and b are both blank; a blank c reaches LinearKokHesapla as 0.
                denklem = new Denklem(cKatsayi, dKatsayi);
                Console.WriteLine(denklem.denklemOlustur(cKatsayi, dKatsayi));
                Console.WriteLine(denklem.LinearKokHesapla(c, d));
            }
        }
        static int sayiyaCevir(string katsayi)//Boş katsayı 0 sayılıyor
        {
            if (katsayi == "")
                return 0;
            // int.Parse accepts a leading sign, so "+11" gives 11 and "-6" gives -6.
            return int.Parse(katsayi);
        }
    }
}
