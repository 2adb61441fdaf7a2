/*
 * Lets the user pick a signing certificate from the current user's personal certificate store, or
 * looks one up there by thumbprint. In the interactive path, GetCertificate opens the store
 * through GetCollection, which keeps only certificates valid right now. It then shows the Windows
 * selection dialog, warns through DateValidityCheck if the chosen certificate expires within about
 * 30 days, and calls Verify on it. All failures on this path come back as a plain Exception whose
 * message is a fixed text joined with the caught exception's text.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace eRacunComm
{
    class CertClass
    {
        /// <summary>
        /// Returns the certificate selected from windows certificate user interface.
        /// </summary>
        internal static X509Certificate2 GetCertificate()
        {
            X509Certificate2Collection collection = null;
            X509Certificate2Collection userCollection = null;
            X509Certificate2 signingCert = null;
            X509Store store = null;
            try
            {
                // The store object is only built here; GetCollection opens it and closes it again
                // before the dialog is shown.
                store = new X509Store(StoreName.My, StoreLocation.CurrentUser);

                GetCollection(ref userCollection, ref store);

                // With SingleSelection the user can pick at most one certificate, and cancelling
                // the dialog gives an empty collection.
                collection = X509Certificate2UI.SelectFromCollection(userCollection, "Certificate Select", "Select a certificate from the following list to get information on that certificate", X509SelectionFlag.SingleSelection);

                if (collection.Count == 0)
                {
                    // This exception is raised inside the try, so the general catch below catches
                    // it and wraps it once more.
                    throw new Exception("Niste izbrali certifikata", new System.Exception("Niste izbrali certifikata"));
                }
                else
                {
                    // Because the dialog allows a single selection, this loop runs at most once,
                    // and signingCert ends up as the selected certificate.
                    foreach (X509Certificate2 cert in collection)
                    {
                        signingCert = cert;

                        // Ask is there about to expire
                        DateValidityCheck(signingCert);

                        signingCert.Verify();
                    }
                }
            }
            catch (CryptographicException cryEx)
            {
                // The caught exception is joined into the message text with its ToString output
                // and is not kept as an inner exception.
                throw new Exception("Neuspešno branje certifikata iz certifikatne shrambe!!!" + cryEx);
            }
            catch (Exception ex)
            {
                throw new Exception("Neuspešna izbira certifikata!!!" + ex);
            }
            finally
            {
                // The collections are cleared whether or not an exception occurred, but the
                // certificate object assigned to signingCert is still returned.
                if (userCollection != null)
                {
                    userCollection.Clear();
                    userCollection = null;
                }

                if (collection != null)
                {
                    collection.Clear();
                    collection = null;
                }
            }
            return signingCert;
        }

        /// <summary>
        /// filling certificate to the collection
        /// </summary>
        /// <param name="collection">referenced certificate collection</param>
        /// <param name="store">referenced certificate store</param>
        private static void GetCollection(ref X509Certificate2Collection collection, ref X509Store store)
        {
            // OpenExistingOnly makes Open throw a CryptographicException if the store does not
            // exist, and the CryptographicException catch in GetCertificate turns that into its
            // own message.
            store.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);

            // Passing true for validOnly drops certificates that fail validation, on top of the
            // time filter, so the dialog lists only usable, unexpired certificates.
            collection = store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, true);

            store.Close();
        }

        /// <summary>
        /// Prompt if certificate will expire within a month
        /// </summary>
        /// <param name="cert">certificate</param>
        private static void DateValidityCheck(X509Certificate2 cert)
        {
            DateTime dtExpire = cert.NotAfter;

            TimeSpan daysLeft = dtExpire.Subtract(DateTime.Now);

            // The day count is rounded before comparing, so 29.4 days left shows a warning saying
            // 29, while 29.6 rounds to 30 and shows nothing.
            if (Math.Round(daysLeft.TotalDays, 0) < 30)
            {
                MessageBox.Show("Certifikat vam poteče v " + Math.Round(daysLeft.TotalDays, 0).ToString() + " dneh. " + Environment.NewLine + "Kontaktirajete agencijo, ki vam je izdala certifikat.", "Veljavnost certifikata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Get the specific certificate from store.
        /// </summary>
        internal static X509Certificate2 GetCertificate(string value)
        {
            // Unlike the interactive overload, this lookup has no time filter, no expiry prompt
            // and no exception wrapping, so store errors reach the caller unchanged.
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);
            // validOnly is false here, so an expired certificate or one with an invalid chain is
            // still returned if its thumbprint matches.
            X509Certificate2Collection collection = store.Certificates.Find(X509FindType.FindByThumbprint, value, false);
            store.Close();

            // If several certificates match, the first is returned; if none match, the result is
            // null.
            if (collection.Count != 0)
                return collection[0];

            return null;
        }
    }
}
