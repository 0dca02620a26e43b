/*
 * xUnit checks for Denklem cover the equation text, the cubic, quadratic and linear root text, and
 * one Main run with redirected console streams. The expected strings fix exact spacing and labels,
 * which differ between result shapes, such as "Kökleri:" versus "Kökleri :".
 */
using System;
using System.IO;
using fonksiyon_kokleri;
using Xunit;

public class DenklemTestleri
{
    [Fact]
    public void DenklemCumlesi()
    {
        Assert.Equal("1X³-6X²+11X-6", new Denklem("1", "-6", "+11", "-6").denklemOlustur("1", "-6", "+11", "-6"));
        Assert.Equal("1X³+8", new Denklem("1", "", "", "+8").denklemOlustur("1", "", "", "+8"));
        Assert.Equal("2X²-3X", new Denklem("2", "-3", "").denklemOlustur("2", "-3", ""));
        Assert.Equal("2X-5", new Denklem("2", "-5").denklemOlustur("2", "-5"));
    }

    [Fact]
    public void CubikKokler()
    {
        Assert.Equal("Denklem Kökleri:   x1: 1      x2: 1       x3: 1", new Denklem("1", "-3", "+3", "-1").CubikKokHesapla(1, -3, 3, -1));
        // The roots of X³+8 are -2 and 1±√3i, with √3 rounded to 1.73.
        Assert.Equal("Denklem Kökleri:   x1: -2      x2: 1-1.73i       x3: 1+1.73i", new Denklem("1", "", "", "+8").CubikKokHesapla(1, 0, 0, 8));
        // With a = 0 the cubic call is expected to give the roots of X²-3X+2, which are 2 and 1,
        // in quadratic format.
        Assert.Equal("Denklem Kökleri :  x1: 2    x2: 1", new Denklem("0", "1", "-3", "+2").CubikKokHesapla(0, 1, -3, 2));
    }

    [Fact]
    public void QuadricKokler()
    {
        Denklem denklem = new Denklem("1", "-3", "+2");
        Assert.Equal("Denklem Kökleri :  x1: 2    x2: 1", denklem.QuadricKokHesapla(1, -3, 2));
        // Discriminant 4-4 = 0 gives a single double-root line.
        Assert.Equal("Denklem Kökleri :  x1=x2=-1", denklem.QuadricKokHesapla(1, 2, 1));
        // Discriminant 4-20 = -16 gives roots -1±2i.
        Assert.Equal("Denklem Kökleri:   x1: -1-2i      x2: -1+2i", denklem.QuadricKokHesapla(1, 2, 5));
        // A zero leading coefficient falls back to -3X+6, so X = 2.
        Assert.Equal("Denklem Kökü :  x1: 2", denklem.QuadricKokHesapla(0, -3, 6));
    }

    [Fact]
    public void LinearKok()
    {
        Denklem denklem = new Denklem("2", "-5");
        Assert.Equal("Denklem Kökü :  x1: 2.5", denklem.LinearKokHesapla(2, -5));
        // 0X+4 has no solution.
        Assert.Equal("Kök Bulunamadı", denklem.LinearKokHesapla(0, 4));
    }

    [Fact]
    public void ProgramBasDereceyiBosKatsayidanSecer()
    {
        // The previous streams are saved so that finally restores them even if Main throws,
        // keeping later tests off the replaced console.
        TextReader girdi = Console.In;
        TextWriter cikti = Console.Out;
        StringWriter yazilan = new StringWriter();
        try
        {
            // The first line is empty, so a is blank and Main takes the quadratic path with 1, -3
            // and +2.
            Console.SetIn(new StringReader("\n1\n-3\n+2\n"));
            Console.SetOut(yazilan);
            Program.Main();
        }
        finally
        {
            Console.SetIn(girdi);
            Console.SetOut(cikti);
        }
        // WriteLine ends each line with Environment.NewLine, so the expected text joins the two
        // output lines with it.
        Assert.Contains("1X²-3X+2" + Environment.NewLine + "Denklem Kökleri :  x1: 2    x2: 1", yazilan.ToString());
    }
}
