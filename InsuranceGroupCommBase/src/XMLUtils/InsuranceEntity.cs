namespace XMLUtils
{
    /// <summary>
    /// Name, address and identifiers of the provider or the insurer, as read from the billing XML
    /// for the manifest.
    /// </summary>
    public class InsuranceEntity
    {
        public string name;
        public string street;
        public string postalCode;
        public string city;
        public string bpiZd;
        public string taxNumber;
    }
}
