// Example caller: plays the business application that creates the parts' classes through their
// COM interfaces, calls the jobs named on the command line and prints what comes back.
// Usage: Example.exe JOB ARGUMENTS... [+ JOB ARGUMENTS...]   (jobs joined by "+" run on one object)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using ADUtilsWrapper;
using eRacunComm.comVisible;
using InsuranceCompanyServiceUploader;

/// <summary>
/// Program runs each job in turn against the same three objects created once in Main, so any state
/// those objects keep between calls carries from one job to the next within a run.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        // With no arguments it prints the usage to standard error and exits with 2, the same code
        // an unknown job gives.
        if (args.Length == 0)
        {
            Console.Error.WriteLine(@"Example.exe JOB ARGUMENTS... [+ JOB ARGUMENTS...]
  AuthenticateUser|AuthenticateUserSSL|AuthenticateUserOld DOMAIN USER PASSWORD
  Login PASSWORD THUMBPRINT URL        (THUMBPRINT """" opens the selection dialog)
  SignXml INVOICE.xml [SIGNED.xml]
  Prepare MSGID RECEIVERBIC SENDERBIC INVOICE.xml PREPARETYPE [ATTACHMENT...]
  Send|SendSigned MSGID RECEIVERBIC SENDERBIC INVOICE.xml [ATTACHMENT...]
  GetInvoicesDelivery MSGID SENDERID RECEIVERID ACCOUNTNO TAXID yyyy-MM-dd
  Commit PACKETID MSGID SENDERID RECEIVERID
  Logout
  SendToInsuranceCompany [THUMBPRINT] BILLING.xml MSGID INSURERID   (no THUMBPRINT: the selection dialog)
  GetInsuranceCompanyThumbprint");
            return 2;
        }
        // The objects are created through their classes but used only through their interfaces, as
        // a COM client would use them; creating them fails before any job runs if the classes
        // cannot be loaded.
        I_ADUtilsWrapper ad = new C_ADUtilsWrapper();
        IeRacunCommCom eRacun = new eRacunCommCom();
        IInsuranceCompanyServiceUploader insurer = new InsuranceCompanyServiceUploader.InsuranceCompanyServiceUploader();
        // The exit code stays 0 unless a job fails: 1 for an exception from the insurer, 2 for an
        // unknown job, and a later success does not reset it; other exceptions, such as a missing
        // argument or file, are not caught and end the run.
        int rc = 0;
        // For "Login PW TP URL + Logout", Split yields {"Login","PW","TP","URL"} and then
        // {"Logout"}, so a[0] is always the job name.
        foreach (string[] a in Split(args))
        {
            switch (a[0])
            {
                case "AuthenticateUser":
                    // The result is printed in quotes so that an empty string can still be seen.
                    Console.WriteLine("\"" + ad.AuthenticateUser(a[1], a[2], a[3]) + "\"");
                    break;
                case "AuthenticateUserSSL":
                    Console.WriteLine("\"" + ad.AuthenticateUserSSL(a[1], a[2], a[3]) + "\"");
                    break;
                case "AuthenticateUserOld":
                    Console.WriteLine("\"" + ad.AuthenticateUserOld(a[1], a[2], a[3]) + "\"");
                    break;
                case "Login":
                    IeRacunCommResultLogin login = eRacun.Login(a[1], a[2], a[3]);
                    Print("Login", login, "SessionID=" + login.SessionID, "Thumbprint=" + login.Thumbprint);
                    break;
                case "SignXml":
                    IeRacunCommResultSign sign = eRacun.SignXml(File.ReadAllText(a[1]));
                    // The signed XML is written only when an output path was given and signing
                    // returned XML; the status is printed either way.
                    if (a.Length > 2 && sign.SignedXML != null)
                        File.WriteAllText(a[2], sign.SignedXML);
                    Print("SignXml", sign, sign.SignedXML);
                    break;
                case "Prepare":
                    // The prepare type sits at a[5], before the attachments but after the invoice,
                    // so extra attachments start at index 6 and the type is passed last; for
                    // "Prepare M R S inv.xml T a.pdf", a.pdf is the only extra attachment.
                    IeRacunCommResultPrepare prepare = eRacun.Prepare(a[1], a[2], a[3], Attachment(a[4]), a.Skip(6).Select(Attachment).ToArray(), a[5]);
                    List<string> lines = new List<string>();
                    if (prepare.Envelope != null)
                        lines.Add(prepare.Envelope.FileName + ":\n" + prepare.Envelope.ContentString);
                    if (prepare.SignedERacun != null)
                        lines.Add(prepare.SignedERacun.FileName + ": " + prepare.SignedERacun.ContentBinary.Length + " B");
                    foreach (IeRacunCommInvoiceAttachment att in prepare.Attachments ?? new IeRacunCommInvoiceAttachment[0])
                        lines.Add(att.FileName + " (" + att.FileType + "): " + att.ContentBinary.Length + " B");
                    // The zip is read from memory only to list its entries with their uncompressed
                    // sizes.
                    if (prepare.Zipped != null)
                        using (ZipArchive zip = new ZipArchive(new MemoryStream(prepare.Zipped.ContentBinary)))
                            lines.Add(prepare.Zipped.FileName + ": " + string.Join(", ", zip.Entries.Select(e => e.FullName + " " + e.Length + " B")));
                    Print("Prepare", prepare, lines.ToArray());
                    break;
                case "Send":
                case "SendSigned":
                    // Send and SendSigned take the same arguments, so extra attachments start at
                    // index 5 for both.
                    IeRacunCommInvoiceAttachment[] more = a.Skip(5).Select(Attachment).ToArray();
                    IeRacunCommResultSend send = a[0] == "Send" ? eRacun.Send(a[1], a[2], a[3], Attachment(a[4]), more)
                        : eRacun.SendSigned(a[1], a[2], a[3], Attachment(a[4]), more);
                    Print(a[0], send, "InvoiceId=" + send.InvoiceId, "SenderId=" + send.SenderId, "ReceiverId=" + send.ReceiverId);
                    break;
                case "GetInvoicesDelivery":
                    // The date must match yyyy-MM-dd exactly; any other form throws
                    // FormatException, which is not caught.
                    IeRacunCommResultQuery query = eRacun.GetInvoicesDelivery(a[1], a[2], a[3], a[4], a[5], DateTime.ParseExact(a[6], "yyyy-MM-dd", CultureInfo.InvariantCulture));
                    // A null item list is printed as no items.
                    Print("GetInvoicesDelivery", query, (query.queryItems ?? new IeRacunCommResultQueryItem[0]).Select(q =>
                        q.AttachmentId + " " + q.deliveryStatusType + " " + q.DocId + " " + q.DocDate.ToString("yyyy-MM-dd") + " " + q.ExternalDocId + " " + q.DeliveryDate.ToString("s") + " " + q.DeliveryMesage).ToArray());
                    break;
                case "Commit":
                    Print("Commit", eRacun.Commit(a[1], a[2], a[3], a[4]));
                    break;
                case "Logout":
                    Print("Logout", eRacun.Logout());
                    break;
                case "SendToInsuranceCompany":
                case "GetInsuranceCompanyThumbprint":
                    // Only the insurer jobs are caught here; the eRacun jobs report failure
                    // through the result status instead.
                    try
                    {
                        // The argument count picks the call: five items (job, thumbprint, file,
                        // message id, insurer id) pass the thumbprint, while
                        // "SendToInsuranceCompany b.xml M 7" has four and uses the call without
                        // one.
                        Console.WriteLine(a[0] == "GetInsuranceCompanyThumbprint" ? insurer.GetInsuranceCompanyThumbprint()
                            : a.Length == 5 ? insurer.SendToInsuranceCompany(a[1], File.ReadAllText(a[2]), a[3], int.Parse(a[4]))
                            : insurer.SendToInsuranceCompany(File.ReadAllText(a[1]), a[2], int.Parse(a[3])));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.GetType().Name + ": " + ex.Message + (ex.InnerException == null ? "" : " (" + ex.InnerException.Message + ")"));
                        rc = 1;
                    }
                    break;
                default:
                    Console.Error.WriteLine("Unknown job: " + a[0]);
                    rc = 2;
                    break;
            }
        }
        return rc;
    }

    /// <summary>
    /// A "+" is appended so the last job is flushed, and a leading "+" or two in a row produce no
    /// empty job.
    /// </summary>
    static IEnumerable<string[]> Split(string[] args)
    {
        List<string> job = new List<string>();
        foreach (string arg in args.Concat(new[] { "+" }))
        {
            if (arg != "+")
                job.Add(arg);
            else if (job.Count > 0)
            {
                yield return job.ToArray();
                job.Clear();
            }
        }
    }

    /// <summary>
    /// For "dir/a.pdf" the attachment gets FileName "a.pdf" and FileType "PDF"; a path with no
    /// extension gives an empty FileType, and the whole file is read into memory.
    /// </summary>
    static IeRacunCommInvoiceAttachment Attachment(string path)
    {
        return new eRacunCommInvoiceAttachment()
        {
            FileName = Path.GetFileName(path),
            FileType = Path.GetExtension(path).TrimStart('.').ToUpperInvariant(),
            ContentBinary = File.ReadAllBytes(path)
        };
    }

    /// <summary>
    /// The caller builds the data lines before Print runs, so their values are computed even when
    /// they will not be shown.
    /// </summary>
    static void Print(string job, IeRacunCommResult result, params string[] data)
    {
        Console.WriteLine(job + ": " + result.Status);
        foreach (IeRacunCommResultStatus d in result.Details ?? new IeRacunCommResultStatus[0])
            Console.WriteLine("  " + d.Status + ": " + d.Description);
        // Data lines are printed only on OK; on any other status only the status and its details
        // appear.
        if (result.Status == IeRacunCommExecutionStatus.OK)
            foreach (string line in data)
                Console.WriteLine("  " + line);
    }
}
