/*
 * Builds an always view through a DtmObject on the default device table. Its ResponseCodesReader
 * must give the listed text for a known pair of numbers, and an empty string when either number is
 * not listed.
 */
using DRAVEVIO.DTM500.Library;
using FSx400SAV;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The response-code descriptions, read from the shipped ResponseCode.xml by the always view's reader.
    /// </summary>
    public class ResponseCodesReaderTests
    {
        [Fact]
        public void GetDescription_gives_the_text_of_a_listed_code_and_empty_for_others()
        {
            DtmObject dtm = new DtmObject("FSx400SAV.AlwaysView, FSx400SAV", new Device(Device.DefaultTableFile), true);
            ResponseCodesReader reader = ((IAlwaysView)dtm.FetchStartAlwaysView()).ResCodeReader;

            Assert.Equal("Device is write protected", reader.GetDescription(130, 7));
            Assert.Equal("The gas composition does not add up to 100 %", reader.GetDescription(2600, 3));
            Assert.Equal(string.Empty, reader.GetDescription(130, 99));
            Assert.Equal(string.Empty, reader.GetDescription(999, 7));
        }
    }
}
