/*
 * Takes a kind word and a number from the command line, checks the number against that kind's
 * ceiling and prints the enum member holding that value; for a message, a third argument becomes a
 * MessageParam whose fields are printed. Failures write to the error stream and return 1.
 */
using System;
using System.Globalization;

namespace CureCore.Example
{
    /// <summary>
    /// Names a raw number as a caller would: "response 0xFFF4", "algorithm 6", "message 2 47.5".
    /// </summary>
    public static class Program
    {
        const string Usage = "usage: response|algorithm|message <number, decimal or 0x hex> [message parameter]";

        public static int Main(string[] args)
        {
            Type type = null;
            // Ceilings are 65535 for responses, 255 for algorithms and int.MaxValue for messages,
            // so the later (int) cast stays non-negative.
            uint max = 0;
            switch (args.Length > 0 ? args[0] : null)
            {
                case "response": type = typeof(CureResponseCode_t); max = ushort.MaxValue; break;
                case "algorithm": type = typeof(DownloadAlgorithm); max = byte.MaxValue; break;
                case "message": type = typeof(MsgID_t); max = int.MaxValue; break;
            }
            int count = type == typeof(MsgID_t) ? 3 : 2;
            // Only a message may take a third argument; numbers above the ceiling fail too, so
            // "algorithm 0x100" (256) gets the usage text.
            if (type == null || args.Length < 2 || args.Length > count || !TryParseNumber(args[1], max, out uint number))
            {
                Console.Error.WriteLine(Usage);
                return 1;
            }
            // Convert by value: the enums' declaration order is not their value order.
            if (!Enum.IsDefined(type, (int)number))
            {
                Console.Error.WriteLine($"{args[0]} {args[1]} has no named {type.Name}");
                return 1;
            }
            Console.WriteLine(Enum.ToObject(type, (int)number));
            if (args.Length == 3)
            {
                MessageParam param = ToMessageParam(args[2]);
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "boolValue={0} floatValue={1} stringValue={2}",
                    param.boolValue, param.floatValue, param.stringValue ?? "null"));
            }
            return 0;
        }

        /// <summary>
        /// A 0x prefix in any letter case selects hex, so "0xFFF4" gives 65524; otherwise only bare
        /// decimal digits parse, with no sign or spaces.
        /// </summary>
        static bool TryParseNumber(string text, uint max, out uint number)
        {
            bool hex = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
            return uint.TryParse(hex ? text.Substring(2) : text, hex ? NumberStyles.AllowHexSpecifier : NumberStyles.None,
                CultureInfo.InvariantCulture, out number) && number <= max;
        }

        /// <summary>
        /// Exact "true" or "false" sets boolValue; other text that reads as a float fills
        /// floatValue; anything else goes to stringValue.
        /// </summary>
        static MessageParam ToMessageParam(string text)
        {
            var param = new MessageParam();
            if (text == "true" || text == "false")
                param.boolValue = text == "true";
            else if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out param.floatValue))
                param.stringValue = text;
            return param;
        }
    }
}
