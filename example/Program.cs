namespace Example
{
    using System;

    public static class Program
    {
        // Switches the LED on or off as the argument says, prints its Value, then switches the red LED the same way.
        public static void Main(string[] args)
        {
            // Only an exact, case-sensitive "on" as first argument switches on; no arguments means
            // off.
            bool on = args.Length > 0 && args[0] == "on";
            FreeStylerLed.Led led = new FreeStylerLed.Led();
            // on goes by ref, so the red LED receives whatever value this call leaves in it.
            led.SetImage(ref on);
            Console.WriteLine("Value: " + led.Value);
            FSLedRed.LedRed red = new FSLedRed.LedRed();
            red.SetImage(ref on);
        }
    }
}
