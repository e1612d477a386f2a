/*
 * Tests the console program in the assembly named orai6 by feeding a menu answer through
 * redirected console input and then parsing what it printed.
 */
using System.Reflection;
using Xunit;

public class ProgramTests
{
    // Runs the program's own Main as it starts, answering the question, then Enter.
    static (int[] lista, string eredmeny) Run(string valasz)
    {
        var kimenet = new StringWriter();
        Console.SetOut(kimenet);
        Console.SetIn(new StringReader(valasz + "\n\n"));
        Assembly.Load("orai6").EntryPoint.Invoke(null, new object[] { new string[0] });
        string[] sorok = kimenet.ToString().Trim().Split(Environment.NewLine);
        // Every line but the last two is parsed as a list number, and the second-to-last line is
        // skipped; for example, six lines give four numbers plus the result.
        return (sorok[..^2].Select(int.Parse).ToArray(), sorok[^1]);
    }

    [Fact]
    public void Atlag()
    {
        var (lista, eredmeny) = Run("1");
        Assert.InRange(lista.Length, 100, 1000);
        Assert.All(lista, i => Assert.InRange(i, 1, 1000));
        // The result must match the average exactly as double.ToString formats it under the
        // current culture.
        Assert.Equal(lista.Average().ToString(), eredmeny);
    }

    [Fact]
    public void LegnagyobbElem()
    {
        var (lista, eredmeny) = Run("2");
        Assert.Equal(lista.Max().ToString(), eredmeny);
    }

    [Theory]
    [InlineData("3")]
    [InlineData("x")]
    public void HibasKod(string valasz) => Assert.Equal("hibás kód", Run(valasz).eredmeny);
}
