/*
 * Runs the program's entry point with empty arguments and checks its entire console output, then
 * checks that Inc raises a ref int by one.
 */
using System;
using System.IO;
using Xunit;

namespace TestLib
{
    public class Tests
    {
        [Fact]
        public void ProgramEnablesQrCode()
        {
            StringWriter output = new StringWriter();
            // Any extra console write breaks the exact match below.
            Console.SetOut(output);
            typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Equal("QR code enabled on 172.16.10.216:8000" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void IncAddsOne()
        {
            int x = 41;
            TestClass.Inc(ref x);
            Assert.Equal(42, x);
        }
    }
}
