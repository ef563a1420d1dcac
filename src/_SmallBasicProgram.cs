/*
 * Asks for a ticket count, compares it with a fixed capacity of 100 and prints messages about
 * needing to sell more, refunds or a full house.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;
internal sealed class _SmallBasicProgram
{
  private static Primitive ticketsSold;

  private static Primitive capacity;

  private static Primitive remainder;

  private static void Main()
  {
    _Main();
  }

  internal static void _Main()
  {
    SmallBasicApplication.BeginProgram();
    TextWindow.WriteLine("How many tickets for the game did you sell?");
    ticketsSold = TextWindow.Read();
    capacity = 100.0;
    Program.Delay(5000.0);
    // Ceiling changes only the printed count; the comparisons below use the value as typed.
    TextWindow.WriteLine(Math.Ceiling(ticketsSold) + " tickets, that is great! We had " + capacity + " available");
    if ((Primitive.ConvertToBoolean((ticketsSold < capacity))))
    {
      TextWindow.WriteLine("It looks like we still have some selling to do.");
    }
    else
    {
      // A count equal to capacity prints neither message here.
      if ((Primitive.ConvertToBoolean((ticketsSold > capacity))))
      {
        TextWindow.WriteLine("It looks like we may have to refund a few people.");
      }
    }

    // Any multiple of 100 leaves zero, so 200 prints both refund and full house, and 0 counts as
    // full.
    remainder = Math.Remainder(ticketsSold, capacity);
    if ((Primitive.ConvertToBoolean((remainder == 0.0))))
    {
      TextWindow.WriteLine("It looks like a full house!");
    }

    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }
}
