/*
 * Exposes the insurance upload to COM clients under a fixed GUID; with ClassInterfaceType.None,
 * COM callers reach it only through IInsuranceCompanyServiceUploader. Both send overloads end in
 * InsuranceGroupCommHelper.PrepareAndUpload, and the thumbprint lookup goes to the same helper.
 */
using InsuranceGroupCommBase;
using System.Runtime.InteropServices;

namespace InsuranceCompanyServiceUploader
{

    [Guid("ccf201ab-d3f0-4753-87e0-647d7a126184")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class InsuranceCompanyServiceUploader : IInsuranceCompanyServiceUploader
    {

        public InsuranceCompanyServiceUploader()
        {
            // AppContext switches are process-wide, so setting them here applies them before any
            // send call on this or any other instance in the process.
            System.AppContext.SetSwitch(
                "Switch.System.Security.Cryptography.Xml.UseInsecureHashAlgorithms",
                true);
            System.AppContext.SetSwitch(
                "Switch.System.Security.Cryptography.Pkcs.UseInsecureHashAlgorithms",
                true);
        }

        public string SendToInsuranceCompany(string attachment, string msgId, int insuranceCompanyId)
        {
            return SendToInsuranceCompany("", attachment, msgId, insuranceCompanyId);
        }

        public string SendToInsuranceCompany(string thumbprint, string attachment, string msgId, int insuranceCompanyId)
        {
            return InsuranceGroupCommHelper.PrepareAndUpload(thumbprint, attachment, msgId, insuranceCompanyId);
        }

        public string GetInsuranceCompanyThumbprint()
        {
            return InsuranceGroupCommHelper.GetCertThumbprint();
        }

    }
}
