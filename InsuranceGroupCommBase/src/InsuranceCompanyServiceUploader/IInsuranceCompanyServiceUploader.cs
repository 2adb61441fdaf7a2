using System.Runtime.InteropServices;

namespace InsuranceCompanyServiceUploader
{
    /// <summary>
    /// COM clients bind to this interface by this GUID, so it must not change.
    /// </summary>
    [Guid("4DA2C4DF-FCA2-4326-8162-E6E7EC3FA64C")]
    [ComVisible(true)]
    public interface IInsuranceCompanyServiceUploader
    {
        string SendToInsuranceCompany(string attachment, string msgId, int insuranceCompanyId);
        string SendToInsuranceCompany(string thumbprint, string attachment, string msgId, int insuranceCompanyId);
        string GetInsuranceCompanyThumbprint();
    }
}
