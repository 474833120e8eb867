using ClassLibraryT;
using Xunit;

namespace ML600.Tests
{
    public class ChoiceListTests
    {
        [Fact]
        public void GetML600StringArray_SelectsTheList()
        {
            CML600Api api = new CML600Api();
            Assert.Equal(api.GetVPOS(), api.GetML600StringArray(0));
        }
    }
}
