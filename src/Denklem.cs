/*
 * Builds display text for cubic, quadratic and linear equations from coefficient strings, and
 * finds their roots as formatted text. Root finding cascades: the cubic method hands off to the
 * quadratic one when its leading coefficient is 0, and the quadratic method hands off to the
 * linear one in the same way. Results are returned and also written into shared public fields, so
 * each call overwrites what earlier calls left there. The names stay fixed by term whatever the
 * degree: a for X³, b for X², c for X and d for the constant.
 */
using System;
using System.Numerics;
using MathNet.Numerics;


namespace fonksiyon_kokleri
{
    public class Denklem:IkokHesapla
    {
        /// <summary>
        /// Hold the last equation text and the last root text; every denklemOlustur or root call
        /// overwrites them.
        /// </summary>
        public string denklemCumlesi, kokler;
        /// <summary>
        /// sx1 to sx3 hold per-root text for the cubic path; the quadratic complex path sets only
        /// sx1 and sx2, so sx3 keeps whatever a previous cubic call stored.
        /// </summary>
        public string aKatsayi, bKatsayi, cKatsayi, dKatsayi, sx1, sx2, sx3;
        public string kupYazdir = "X³";
        public string kareYazdir = "X²";
        /// <summary>
        /// The constructors only store strings; any coefficient not passed stays null, and the root
        /// methods take their own int arguments rather than these fields.
        /// </summary>
        public Denklem(string aKatsayi, string bKatsayi, string cKatsayi, string dKatsayi)//Kübik Denklem Nesnesi
        {
            this.aKatsayi = aKatsayi;
            this.bKatsayi = bKatsayi;
            this.cKatsayi = cKatsayi;
            this.dKatsayi = dKatsayi;
        }
        public Denklem(string bKatsayi, string cKatsayi, string dKatsayi)//Kuadratik Denklem Nesnesi
        {
            this.bKatsayi = bKatsayi;
            this.cKatsayi = cKatsayi;
            this.dKatsayi = dKatsayi;
        }
        public Denklem(string cKatsayi, string dKatsayi)//Doğrusal Denklem Nesnesi
        {
            this.cKatsayi = cKatsayi;
            this.dKatsayi = dKatsayi;
        }
        /// <summary>
        /// Coefficients are concatenated with no sign inserted, so each string must carry its own
        /// sign: "2", "+3", "", "-5" gives "2X³+3X²-5". An empty string drops its term, but the
        /// leading term is always written; a null coefficient is not treated as empty and leaves a
        /// bare term such as "X²".
        /// </summary>
        public string denklemOlustur(string aKatsayi,string bKatsayi,string cKatsayi,string dKatsayi)
        {
            denklemCumlesi = aKatsayi+kupYazdir ;
            if (bKatsayi != "")
                denklemCumlesi = denklemCumlesi  + bKatsayi + kareYazdir;
            if (cKatsayi != "")
                 denklemCumlesi = denklemCumlesi  + cKatsayi + "X";
            if(dKatsayi !=""){
                denklemCumlesi += dKatsayi ;
            }
            return denklemCumlesi;
        }
        /// <summary>
        /// Same joining rule as the cubic form, starting from the X² term.
        /// </summary>
        public string denklemOlustur(string bKatsayi, string cKatsayi, string dKatsayi)
        {
            denklemCumlesi = bKatsayi + kareYazdir;
            if (cKatsayi != "")
                denklemCumlesi = denklemCumlesi  + cKatsayi + "X";
            if (dKatsayi != "")
            {
                denklemCumlesi += dKatsayi;
            }
            return denklemCumlesi;
        }
        /// <summary>
        /// Same joining rule, e.g. "4", "-1" gives "4X-1".
        /// </summary>
        public string denklemOlustur(string cKatsayi, string dKatsayi)
        {
            denklemCumlesi = cKatsayi  + "X";
            if (dKatsayi != "")
            {
                denklemCumlesi += dKatsayi;
            }
            return denklemCumlesi;
        }
     
        public string CubikKokHesapla(int aKatsayi,int bKatsayi,int cKatsayi,int dKatsayi)
        {
            try
            {
                if (aKatsayi == 0) return QuadricKokHesapla(bKatsayi, cKatsayi, dKatsayi);//Baş katsayı 0 ise denklem kuadratiktir
                // FindRoots.Cubic takes coefficients from the constant upward, so the order is
                // reversed from this method's parameters; it returns three Complex roots.
                var roots = FindRoots.Cubic(dKatsayi, cKatsayi, bKatsayi, aKatsayi);//MathNet.Numerics kütüphanesi ile kök hesapla
                Complex root1 = roots.Item1;//root1 in Real ,Imaginary fonksiyonlarından kökün değerlerini aldım
                Complex root2 = roots.Item2;
                Complex root3 = roots.Item3;
                if (root1.Imaginary == 0)//Eğer kökün içinde Complex değer olmadığından imajiner kısmında 0 yazıyor, onu engelliyor ve x1=x+0i diye her kökü ekleme yapıyorum 
                {
                    sx1 = Math.Round(root1.Real,2).ToString() ;
                }
                else
                {
                    //x1=x+0i eklemesini engelledikten sonra , eğer kompleks sayı ise atakta + olduğunu engelliyorum örnek; x=1-0i yani x=-i
                    if (root1.Imaginary > 0)
                        sx1 = Math.Round(root1.Real,2).ToString() + "+" + Math.Round(root1.Imaginary,2).ToString() + "i";
                    else
                        sx1 = Math.Round(root1.Real,2).ToString() + Math.Round(root1.Imaginary,2).ToString() + "i";

                }
                //alttaki ifler aynı sadece değişkenler değişiyor.
                if (root2.Imaginary == 0)
                {
                    sx2 = Math.Round(root2.Real,2).ToString();
                }
                else
                {
                    if (root2.Imaginary > 0)
                        sx2 = Math.Round(root2.Real,2).ToString() + "+" + Math.Round(root2.Imaginary,2).ToString() + "i";
                    else
                        sx2 = Math.Round(root2.Real,2).ToString()+ Math.Round(root2.Imaginary,2).ToString() + "i";
                }
                if (root3.Imaginary == 0)
                {
                    sx3 = Math.Round(root3.Real,2).ToString();
                }
                else
                {
                    if (root3.Imaginary > 0)
                        sx3 = Math.Round(root3.Real,2).ToString() + "+" + Math.Round(root3.Imaginary,2).ToString() + "i";
                    else
                        sx3 = Math.Round(root3.Real,2).ToString() +Math.Round(root3.Imaginary,2).ToString()  +"i";

                }
                // The three root strings are combined, stored in kokler and returned.
                kokler = "Denklem Kökleri:   x1: " + sx1+"      x2: "+sx2+"       x3: "+ sx3;
                return kokler;
            }
            catch
            {
                // Any exception while solving or formatting is turned into the "no root found"
                // text instead of propagating.
                kokler = "Kök Bulunamadı";
                return kokler;
            }
            
        }
        
        /// <summary>
        /// Here b is the X² coefficient, c the X coefficient and d the constant, matching the cubic
        /// naming.
        /// </summary>
        public string QuadricKokHesapla(int bKatsayi, int cKatsayi, int dKatsayi)//Kuadratik hesaplar
        {
            
            try
            {
                if (bKatsayi == 0) return LinearKokHesapla(cKatsayi, dKatsayi);//Baş katsayı 0 ise denklem doğrusaldır
                double delta, x1, x2;
                // Worked example: b=1, c=-3, d=2 gives 9-8 = 1, so the positive branch runs.
                delta = (cKatsayi) * (cKatsayi) - 4 * bKatsayi * (dKatsayi);

                // The cast to double avoids integer division: -3/(2*2) gives -0.75, not 0.
                if (delta == 0) { x1 = Math.Round((-cKatsayi) / ((double)2 * bKatsayi),2); x2 = x1; kokler = "Denklem Kökleri :  x1=x2="+x1.ToString(); }
                else if (delta > 0)
                {
                    // Math.Sqrt returns a double, so this division is floating-point without a
                    // cast; for the example, x1 = (3+1)/2 = 2 and x2 = (3-1)/2 = 1.
                    x1 = Math.Round((-cKatsayi + Math.Sqrt(delta)) / (2 * (bKatsayi)),2);
                    x2 = Math.Round((-cKatsayi - Math.Sqrt(delta)) / (2 * (bKatsayi)),2);
                    kokler = "Denklem Kökleri :  x1: " + x1.ToString() + "    x2: " + x2.ToString();
                }
                else if (delta < 0)
                {

                    // Only a negative discriminant uses MathNet, again with coefficients in
                    // ascending order. For example, b=1, c=0, d=1 gives delta -4 and roots 0+1i
                    // and 0-1i, in the order the library returns them.
                    var roots = FindRoots.Quadratic(dKatsayi, cKatsayi, bKatsayi);
                    Complex root1 = roots.Item1;
                    Complex root2 = roots.Item2;
                    if (root1.Imaginary == 0)
                    {
                        sx1 = Math.Round(root1.Real, 2).ToString();
                    }
                    else
                    {
                        if (root1.Imaginary > 0)
                            sx1 = Math.Round(root1.Real, 2).ToString() + "+" + Math.Round(root1.Imaginary, 2).ToString() + "i";
                        else
                            sx1 = Math.Round(root1.Real, 2).ToString() + Math.Round(root1.Imaginary, 2).ToString() + "i";

                    }
                    if (root2.Imaginary == 0)
                    {
                        sx2 = Math.Round(root2.Real, 2).ToString();
                    }
                    else
                    {
                        if (root2.Imaginary > 0)
                            sx2 = Math.Round(root2.Real, 2).ToString() + "+" + Math.Round(root2.Imaginary, 2).ToString() + "i";
                        else
                            sx2 = Math.Round(root2.Real, 2).ToString() + Math.Round(root2.Imaginary, 2).ToString() + "i";
                    }
                    kokler = "Denklem Kökleri:   x1: " + sx1 + "      x2: " + sx2;

                }

                // Delta is built from ints, so it is never NaN and exactly one of the three
                // branches has set kokler by this point.
                return kokler;
            }
            catch { kokler = "Kök Bulunamadı";return kokler; }
        }
        public string LinearKokHesapla(int cKatsayi, int dKatsayi)
        {
            try
            {
                // With no X term the equation has no single root, and this is reported even when d
                // is also 0; the check also keeps the division below from dividing by zero.
                if (cKatsayi == 0) { kokler = "Kök Bulunamadı"; return kokler; }
                //ax+b denkleminde kökü -b/a değeridir.
                double x1 = -1.0 * dKatsayi / cKatsayi;
                // Multiplying by -1.0 makes the division floating-point, e.g. c=2, d=-3 gives 1.5.
                // Unlike the other methods, this result is not rounded, so c=3, d=1 prints every
                // digit of -0.333….
                kokler = "Denklem Kökü :  x1: " + x1.ToString();
                return kokler;
            }
            catch { kokler = "Kök Bulunamadı"; return kokler; }
        } 
    }
}
