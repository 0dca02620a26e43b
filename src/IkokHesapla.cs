/*
 * Declares text-returning root finders for cubic, quadratic and linear equations with integer
 * coefficients.
 */
namespace fonksiyon_kokleri
{
    public interface IkokHesapla
    {
        string CubikKokHesapla(int aKatsayi, int bKatsayi, int cKatsayi, int dKatsayi);
        string QuadricKokHesapla(int bKatsayi, int cKatsayi, int dKatsayi);
        string LinearKokHesapla(int cKatsayi, int dKatsayi);
    }
}
