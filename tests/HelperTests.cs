/*
 * Checks that Helper.GetString returns the expected dialog title text for three resource ids in
 * the embedded string table.
 */
using ResourceHelper;
using Xunit;

namespace Tests
{
    public class HelperTests
    {
        [Fact]
        public void GetStringGivesTheDialogTitles()
        {
            Assert.Equal("Error", Helper.GetString("IDS_Error"));
            Assert.Equal("Warning", Helper.GetString("IDS_Warning"));
            Assert.Equal("Information", Helper.GetString("IDS_Information"));
        }
    }
}
