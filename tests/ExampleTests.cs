/*
 * Runs Program.Main in-process with console output captured, checking the exact stdout for named
 * values and built parameters, and that bad input yields exit code 1, empty stdout and an error
 * message.
 */
using System;
using System.IO;
using CureCore.Example;
using Xunit;

namespace CureCore.Tests
{
    public class ExampleTests
    {
        /// <summary>
        /// Swaps both console writers for StringWriters and restores them in finally, so a throwing
        /// Main still leaves the console as it was; returns the exit code, stdout and stderr.
        /// </summary>
        static (int, string, string) Run(params string[] args)
        {
            TextWriter oldOut = Console.Out, oldError = Console.Error;
            var output = new StringWriter();
            var error = new StringWriter();
            Console.SetOut(output);
            Console.SetError(error);
            try
            {
                return (Program.Main(args), output.ToString(), error.ToString());
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldError);
            }
        }

        [Theory]
        [InlineData("CURE_ERR_GTIS4_USER_PERMISSION_DENIED\n", "response", "0xFFF4")]
        [InlineData("PDL_DOWNLOAD_PROGRESS\nboolValue=False floatValue=47.5 stringValue=null\n", "message", "2", "47.5")]
        [InlineData("PDL_TRANSFER_PROGRESS\nboolValue=True floatValue=0 stringValue=null\n", "message", "3", "true")]
        [InlineData("PDL_ERROR_REPORT\nboolValue=False floatValue=0 stringValue=abc\n", "message", "0", "abc")]
        public void NamesTheNumberAndBuildsTheParameter(string expected, params string[] args)
        {
            // Expected line breaks are rewritten as Environment.NewLine to match what WriteLine
            // emits.
            Assert.Equal((0, expected.Replace("\n", Environment.NewLine), ""), Run(args));
        }

        /// <summary>
        /// 20 parses but names no response; 0x100 exceeds the byte ceiling; non-messages take no
        /// third argument; a lone kind lacks its number.
        /// </summary>
        [Theory]
        [InlineData("has no named CureResponseCode_t", "response", "20")]
        [InlineData("usage:", "algorithm", "0x100")]
        [InlineData("usage:", "response", "0xFFF4", "extra")]
        [InlineData("usage:", "algorithm")]
        public void RefusesUnnamedOrUnreadableInput(string expected, params string[] args)
        {
            var (code, output, error) = Run(args);
            Assert.Equal((1, ""), (code, output));
            Assert.Contains(expected, error);
        }
    }
}
