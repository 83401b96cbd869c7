// Stand-in for the maker's licence library TMiQLicenseVerifier (not served): the data of a
// licence request, written by the request dialog as XML (.req) and sent as JSON.
namespace TMiQLicenseVerifier
{
    public class LicenseRequestDataInfo
    {
        public string UserName { get; set; }
        public string CompanyName { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Email { get; set; }
        public string PhoneNum { get; set; }
        public string ComputerName { get; set; }
        public string UniqueIdentifier { get; set; }
        public string Program { get; set; }
        public string GibbsID { get; set; }
    }
}
