/*
 * Tests GetFileType against real HKEY_CLASSES_ROOT keys it creates. The ".tvtest" extension key's
 * default value names a class key, and that class key's default value is the description. Dispose
 * deletes both keys after each test, and passing false makes that a no-op for a key never made.
 * BytesToSi is checked at each 1024 boundary.
 */
using System;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using TorbeVio.Classes;
using Xunit;

namespace TorbeVio.Tests
{
    public class GeneralFunctionsTests : IDisposable
    {
        public void Dispose()
        {
            Registry.ClassesRoot.DeleteSubKeyTree(".tvtest", false);
            Registry.ClassesRoot.DeleteSubKeyTree("TorbeVio.TestFile", false);
        }

        private static void SetDefault(string key, string value)
        {
            using (RegistryKey created = Registry.ClassesRoot.CreateSubKey(key))
            {
                // An empty value name sets the key's default value, which is the value these
                // lookups read.
                created.SetValue("", value);
            }
        }

        [Fact]
        public void GetFileTypeReadsTheClassNameFromTheRegistry()
        {
            SetDefault(".tvtest", "TorbeVio.TestFile");
            SetDefault("TorbeVio.TestFile", "TorbeVio Test File");

            Assert.Equal("TorbeVio Test File", GeneralFunctions.GetFileType(".tvtest"));
        }

        [Fact]
        public void GetFileTypeFallsBackToTheExtensionName()
        {
            // With no keys, the result is the extension upper-cased without its dot, plus " File".
            // The second check shows that a class name with no key of its own also falls back.
            Assert.Equal("TVTEST File", GeneralFunctions.GetFileType(".tvtest"));

            SetDefault(".tvtest", "TorbeVio.TestFile");
            Assert.Equal("TVTEST File", GeneralFunctions.GetFileType(".tvtest"));
        }

        /// <summary>
        /// Below 1024 the value stays in bytes, as with 1023 giving "1023B", and negatives stay in
        /// bytes too. Exact powers print without decimals, such as "1KB". One byte short of the
        /// next step, 1048575 / 1024 = 1023.999, rounds to "1024.00KB". From 1024 GB up, the bare
        /// number comes back.
        /// </summary>
        [Theory]
        [InlineData(-2048, "-2048B")]
        [InlineData(1023, "1023B")]
        [InlineData(1024, "1KB")]
        [InlineData(1048575, "1024.00KB")]
        [InlineData(1048576, "1MB")]
        [InlineData(1073741823, "1024.00MB")]
        [InlineData(1073741824, "1GB")]
        [InlineData(1099511627775, "1024.00GB")]
        [InlineData(1099511627776, "1099511627776")]
        public void BytesToSiStepsBy1024AndRoundsToTwoPlaces(long input, string expected)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The invariant culture fixes "." as the decimal separator, so "1024.00" does not
            // depend on the machine. The finally block restores the thread's culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal(expected, GeneralFunctions.BytesToSi(input));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
