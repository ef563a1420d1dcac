// Stands in for Small Basic's runtime library, with the console as its text window.
using System;
using System.Globalization;
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
  public record struct Primitive(string Text)
  {
    internal double Number => double.TryParse(Text, CultureInfo.InvariantCulture, out double number) ? number : 0;

    public static implicit operator Primitive(string text) => new(text);

    public static implicit operator Primitive(double number) => new(number.ToString(CultureInfo.InvariantCulture));

    public static bool operator <(Primitive left, Primitive right) => left.Number < right.Number;

    public static bool operator >(Primitive left, Primitive right) => left.Number > right.Number;

    public static bool ConvertToBoolean(bool value) => value;

    public override string ToString() => Text;
  }

  public static class TextWindow
  {
    public static void WriteLine(Primitive data) => Console.WriteLine(data);

    public static Primitive Read() => Console.ReadLine();

    /// <summary>
    /// This stub always prints the prompt and waits on console input, unlike Small Basic, which
    /// pauses only when its text window is visible.
    /// </summary>
    public static void PauseIfVisible()
    {
      WriteLine("Press any key to continue...");
      Console.Read();
    }
  }

  public static class Program
  {
    public static void Delay(Primitive milliseconds) => Thread.Sleep((int)milliseconds.Number);
  }

  public static class Math
  {
    public static Primitive Ceiling(Primitive number) => System.Math.Ceiling(number.Number);

    public static Primitive Remainder(Primitive dividend, Primitive divisor) => dividend.Number % divisor.Number;
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram()
    {
    }

    public static void EndProgram()
    {
    }
  }
}
