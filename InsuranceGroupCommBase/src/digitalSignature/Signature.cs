/*
 * Picks an X.509 certificate from the current user's personal store and signs XML documents with
 * an RSA key. A certificate is found either by thumbprint or interactively: the user selects from
 * certificates valid now, can import a .p12 or .pfx file through a file dialog and a password
 * dialog when none fit, and is warned when the chosen one expires within about 30 days. Signing
 * loads the XML text with whitespace preserved, computes one signature over four Id-referenced
 * elements, and places SignedInfo and SignatureValue inside the depositorSignature element.
 * Failures are written to the event log and rethrown, wrapped as certificate or signing exceptions
 * at the public entry points.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using InsuranceGroupCommBase;

namespace digitalSignature
{
    public class Signature
    {
        /// <summary>
        /// The store is opened only if it already exists, and the thumbprint match uses validOnly
        /// false. A matching certificate is therefore returned even when expired or untrusted, and
        /// without the expiry warning. When nothing matches, the method falls back to the
        /// interactive selection below.
        /// </summary>
        public static X509Certificate2 GetCertificate(string thumbprint)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection collection = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
            store.Close();
            if (collection.Count != 0)
            {
                return collection[0];
            }
            else
            {
                return GetCertificate();
            }
        }

        /// <summary>
        /// This always goes through interactive selection, so it can show dialogs and throws
        /// CertificateException if the user selects nothing.
        /// </summary>
        public static string GetCertificateThumbPrint()
        {
            X509Certificate2 cert = GetCertificate();
            return cert.Thumbprint;
        }

        /// <summary>
        /// The result comes from a single-select dialog. A second import chance is offered only
        /// when that dialog returns nothing. The outer catch blocks turn every failure, including
        /// the no-selection exception, into CertificateException, and CryptographicException is
        /// caught first so it gets the store-read message.
        /// </summary>
        public static X509Certificate2 GetCertificate()
        {
            X509Certificate2Collection collection = null;
            X509Certificate2Collection selectedCollection = null;
            X509Certificate2 cert = null;
            X509Store store = null;
            try
            {
                store = new X509Store(StoreName.My, StoreLocation.CurrentUser);

                // The first import is offered only when no time-valid certificate exists at all,
                // and the list is read again afterwards because the store may have changed. If the
                // user cancels the import, the list stays empty and the dialog below shows no
                // entries.
                GetCollection(ref collection, ref store);
                if (collection.Count == 0)
                {
                    ImportNewCert(ref store);
                    GetCollection(ref collection, ref store);
                }
                selectedCollection = X509Certificate2UI.SelectFromCollection(collection, "Certificate Select", "Select a certificate from the following list to get information on that certificate", X509SelectionFlag.SingleSelection);
                if (selectedCollection.Count == 0)
                {
                    // Asks in Slovene, with No as the default button, whether to continue by
                    // importing a certificate that is not yet installed. Only Yes triggers the
                    // second import and selection.
                    if (System.Windows.Forms.MessageBox.Show("Želite nadaljevati s pošiljanje, vendar bi radi pošiljali s certifikatom, ki še ni instaliran?",
                        "Izbira certifikata", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information,
                        System.Windows.Forms.MessageBoxDefaultButton.Button2).Equals(System.Windows.Forms.DialogResult.Yes))
                    {
                        ImportNewCert(ref store);
                        GetCollection(ref collection, ref store);
                        selectedCollection = X509Certificate2UI.SelectFromCollection(collection, "Certificate Select", "Select a certificate from the following list to get information on that certificate", X509SelectionFlag.SingleSelection);
                    }
                }
                if (selectedCollection.Count == 0)
                {
                    throw new Exception("Niste izbrali certifikata", new Exception("niste izbrali certifikata"));
                }
                // SingleSelection limits this loop to at most one pass, so cert ends up as the
                // selected certificate. The expiry warning runs before x509 is reset, and any
                // failure here is logged before the outer handlers wrap it.
                foreach (X509Certificate2 x509 in selectedCollection)
                {
                    try
                    {
                        cert = new X509Certificate2(x509);
                        DateValidityCheck(cert);
                        x509.Reset();
                        cert.Verify();
                    }
                    catch (Exception e1)
                    {
                        Utils.writeEventLog(e1.Message, System.Diagnostics.EventLogEntryType.Error);
                        throw;
                    }
                }
                return cert;
            }
            catch (CryptographicException ce)
            {
                throw new InsuranceGroupCommBase.Exceptions.CertificateException("Neuspešno branje certifikata iz certifikatne shrambe!!!", ce);
            }
            catch (Exception e)
            {
                throw new InsuranceGroupCommBase.Exceptions.CertificateException("Neuspešna izbira certifikata!!!", e);
            }
            finally
            {
                // Clearing only empties the collections, while cert is held in its own variable
                // and is still returned.
                if (collection != null)
                    collection.Clear();
                collection = null;
                if (selectedCollection != null)
                    selectedCollection.Clear();
                selectedCollection = null;
            }
        }

        /// <summary>
        /// Replaces the caller's collection with certificates valid at the current local time whose
        /// chains also validate, since validOnly is true. The store is closed again, so each call
        /// reopens it, and the ref parameters let both callers share one store object.
        /// </summary>
        private static void GetCollection(ref X509Certificate2Collection collection, ref X509Store store)
        {
            store.Open(OpenFlags.MaxAllowed);
            collection = store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, true);
            store.Close();
        }

        /// <summary>
        /// Takes the start folder from the CertPath setting in a mapped app.config file, given as a
        /// relative path, then imports the chosen .p12 or .pfx file with the password from
        /// PassEnter. Cancelling the file dialog adds nothing. A configuration error or import
        /// failure closes the store, is logged and is rethrown.
        /// </summary>
        private static void ImportNewCert(ref X509Store store)
        {
            try
            {
                // Mono opens a MaxAllowed store read-only, so ReadWrite is asked for as well.
                store.Open(OpenFlags.MaxAllowed | OpenFlags.ReadWrite);
                System.Configuration.Configuration config = null;
                // This default start folder is used when the config file has no CertPath entry.
                string certPath = "C:\\";
                try
                {
                    string exeConfigPath = "app.config";
                    config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(new System.Configuration.ExeConfigurationFileMap { ExeConfigFilename = exeConfigPath }, System.Configuration.ConfigurationUserLevel.None);

                    if (config.AppSettings.Settings["CertPath"] != null)
                        certPath = config.AppSettings.Settings["CertPath"].Value;
                }
                catch (System.Configuration.ConfigurationErrorsException e1)
                {
                    Utils.writeEventLog(e1.Message, System.Diagnostics.EventLogEntryType.Error);
                    throw;
                }
                finally
                {
                    config = null;
                }
                System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.Filter = "Osebni certifikati (*.p12)|*.p12|Osebni certifikati (*.pfx)|*.pfx";
                openFileDialog.Title = "Izberite osebni certifikat";
                openFileDialog.InitialDirectory = certPath;

                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PassEnter pw = new PassEnter();
                    try
                    {
                        pw.ShowDialog();
                        // PersistKeySet keeps the private key after this object is gone, so the
                        // certificate stays usable from the store. UserProtected asks the platform
                        // to notify the user when the key is used. pw.pass is read here, before pw
                        // is disposed in the finally block.
                        store.Add(new X509Certificate2(openFileDialog.FileName, pw.pass, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.UserProtected));
                    }
                    finally
                    {
                        pw.Dispose();
                    }
                }
                store.Close();
            }
            catch (Exception e1)
            {
                store.Close();
                Utils.writeEventLog(e1.Message, System.Diagnostics.EventLogEntryType.Error);
                throw;
            }
        }

        /// <summary>
        /// Days left are rounded to whole days before the comparison: 29.6 days rounds to 30 and
        /// shows nothing, while 29.4 rounds to 29 and shows the warning. The message box only
        /// informs and never stops the selection.
        /// </summary>
        private static void DateValidityCheck(X509Certificate2 cert)
        {
            System.DateTime expireDate = cert.NotAfter;
            System.TimeSpan ts = expireDate.Subtract(System.DateTime.Now);
            if (Math.Round(ts.TotalDays, 0) < 30)
            {
                System.Windows.Forms.MessageBox.Show("Certifikat vam poteče v " + Math.Round(ts.TotalDays, 0).ToString() + " dneh. " + System.Environment.NewLine + "Kontaktirajete agencijo, ki vam je izdala certifikat."
                    , "Veljavnost certifikata"
                    , System.Windows.Forms.MessageBoxButtons.OK
                    , System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// PreserveWhitespace keeps the whitespace exactly as it appears in xmlToSign, so the
        /// digests are computed over that text. Any load or signing failure is wrapped in
        /// SignException, with the original exception as the inner exception.
        /// </summary>
        public static XmlDocument MakeSignature(String xmlToSign, RSACryptoServiceProvider rsaCsp)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.LoadXml(xmlToSign);
                SignXml(doc, rsaCsp);
                return doc;
            }
            catch (Exception e)
            {
                throw new InsuranceGroupCommBase.Exceptions.SignException("Napaka pri podpisovanju dokumenta!!!", e);
            }
        }

        // Sign an XML document and insert the signature into its depositorSignature element.
        public static void SignXml(XmlDocument xmlDoc, RSA Key)
        {
            // Each referenced element must carry a matching Id attribute ("header", "body",
            // "AttachmentManifest", "DepositorSignatureSignedProperties"). ComputeSignature throws
            // if one is missing. No enveloped transform is added, so none of these elements may
            // contain depositorSignature's first child element; the insertion after signing would
            // change its digest.
            if (xmlDoc == null)
                throw new ArgumentException("xmlDoc");
            if (Key == null)
                throw new ArgumentException("Key");
            try
            {
                // Create a SignedXml object.
                System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml(xmlDoc);

                // Errors from reference setup or ComputeSignature are logged here and again by the
                // outer catch, so one failure writes two event log entries.
                try
                {
                    // Add the key to the SignedXml document.
                    signedXml.SigningKey = Key;

                    // Create a reference for header, set the URI to the Id of the header element
                    System.Security.Cryptography.Xml.Reference headerReference = new System.Security.Cryptography.Xml.Reference();
                    headerReference.Uri = "#header";
                    signedXml.AddReference(headerReference);

                    // Create a reference for body, set the URI to the Id of the body element
                    System.Security.Cryptography.Xml.Reference bodyReference = new System.Security.Cryptography.Xml.Reference();
                    bodyReference.Uri = "#body";
                    signedXml.AddReference(bodyReference);

                    System.Security.Cryptography.Xml.Reference manifestReference = new System.Security.Cryptography.Xml.Reference();
                    manifestReference.Uri = "#AttachmentManifest";
                    signedXml.AddReference(manifestReference);

                    // Create a reference for ds:SignedProperties and set the URI of the reference
                    System.Security.Cryptography.Xml.Reference signedPropertiesReference = new System.Security.Cryptography.Xml.Reference();
                    signedPropertiesReference.Uri = "#DepositorSignatureSignedProperties";
                    // Add the reference to the SignedXml object.
                    signedXml.AddReference(signedPropertiesReference);
                    // Compute the signature.
                    signedXml.ComputeSignature();
                }
                catch (Exception e1)
                {
                    Utils.writeEventLog(e1.Message, System.Diagnostics.EventLogEntryType.Error);
                    throw;
                }
                // GetXml builds a fresh Signature element on each call. With no KeyInfo set, its
                // children are SignedInfo followed by SignatureValue, so FirstChild and LastChild
                // select those two.
                XmlElement signedInfo = (XmlElement)signedXml.GetXml().FirstChild;
                XmlElement signatureValue = (XmlElement)signedXml.GetXml().LastChild;
                // The Id is added after signing and lies outside SignedInfo, so it does not change
                // the signature value.
                signatureValue.SetAttribute("Id", "DepositorSignatureValue");
                // ImportNode is needed because GetXml builds nodes in another document. Inserting
                // SignatureValue first and then SignedInfo before it gives the order SignedInfo,
                // SignatureValue, inside depositorSignature's first child element (whitespace before
                // it is skipped). If no depositorSignature element exists, this line throws.
                xmlDoc.GetElementsByTagName("depositorSignature")[0].SelectSingleNode("*").InsertBefore(xmlDoc.ImportNode(signatureValue, true), xmlDoc.GetElementsByTagName("depositorSignature")[0].SelectSingleNode("*").FirstChild);
                xmlDoc.GetElementsByTagName("depositorSignature")[0].SelectSingleNode("*").InsertBefore(xmlDoc.ImportNode(signedInfo, true), xmlDoc.GetElementsByTagName("depositorSignature")[0].SelectSingleNode("*").FirstChild);
            }
            catch (Exception e)
            {
                Utils.writeEventLog(e.Message, System.Diagnostics.EventLogEntryType.Error);
                throw;
            }
        }


    }
}
