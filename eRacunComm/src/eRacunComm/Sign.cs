/*
 * Signs an invoice XML string with an XML-DSig signature that carries XAdES qualifying properties.
 * signXml loads the text, gives the M_INVOIC element the Id "data" and hand-builds a Signature
 * element whose Object holds the signed properties: signing time, certificate digest, issuer with
 * decimal serial, and an implied policy. It appends that element to the root, then SignDocument
 * signs both Id references with the certificate's RSA key. The computed parts and KeyInfo are then
 * put into the built element. Input that already contains an element named Signature comes back
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace eRacunComm
{
    class Sign
    {
        /// <summary>
        /// URI written as the CertDigest method; it must match the SHA-1 hash actually computed for
        /// the certificate digest.
        /// </summary>
        const string cDigestMethodAlg = "http://www.w3.org/2000/09/xmldsig#sha1";
        const string cXmlDsig = "http://www.w3.org/2000/09/xmldsig#";
        const string cEtsi = "http://uri.etsi.org/01903/v1.1.1#";
        const string cCanonicalizationMethodAlgorithm = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
        const string cSignatureMethodAlgorithm = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";

        /// <summary>
        /// Converts an arbitrary-length hex string to decimal without integer overflow. result
        /// keeps decimal digits least significant first, and each hex digit multiplies the number
        /// by 16 and adds itself with carries. Example "1F": after '1' it is [1]; for 'F', acc =
        /// 1*16+15 = 31, giving digit 1 and carry 3, so [1,3], reversed "31". An empty string
        /// yields "0"; a non-hex character throws from Convert.ToInt32.
        /// </summary>
        static string HexToDecimal(string hex)
        {
            var result = new List<int> { 0 };
            foreach (var c in hex)
            {
                var value = Convert.ToInt32(c.ToString(), 16);
                for (var j = 0; j < result.Count; j++)
                {
                    var acc = result[j] * 16 + value;
                    result[j] = acc % 10;
                    value = acc / 10;
                }
                // Any carry left after the existing digits becomes new high-order digits, one per
                // decimal place.
                for (var k = value; k > 0; k /= 10)
                {
                    result.Add(k % 10);
                }
            }
            return new string(result.Select(d => (char)('0' + d)).Reverse().ToArray());
        }


        internal static string signXml(string xmldoc, X509Certificate2 cert)
        {
            XmlDocument xd = new XmlDocument();
            // Whitespace is kept so the canonicalized bytes that get signed match the text
            // returned by OuterXml.
            xd.PreserveWhitespace = true;
            xd.LoadXml(xmldoc);

            if (xd.GetElementsByTagName("Signature").Count == 0)
            {
                ((XmlElement)xd.GetElementsByTagName("M_INVOIC")[0]).SetAttribute("Id", "data");

                SHA1Managed sha1 = new SHA1Managed();

                XmlElement signature = xd.CreateElement("Signature", cXmlDsig);
                signature.SetAttribute("Id", "SignatureId");
                XmlElement keyinfo = xd.CreateElement("KeyInfo", cXmlDsig);
                XmlElement x509data = xd.CreateElement("X509Data", cXmlDsig);
                XmlElement x509cert = xd.CreateElement("X509Certificate", cXmlDsig);
                x509cert.InnerText = Convert.ToBase64String(cert.GetRawCertData());

                x509data.AppendChild(x509cert);
                keyinfo.AppendChild(x509data);

                //create object
                XmlElement obj = xd.CreateElement("Object", cXmlDsig);

                //create QualifyingProperties element
                //Note: required by ETSI TS 101 903 (XAdES) standard
                XmlElement qprops = xd.CreateElement("QualifyingProperties", cEtsi);
                // Target refers to the Signature element's Id.
                qprops.SetAttribute("Target", "#SignatureId");
                obj.AppendChild(qprops);

                XmlElement SignedProperties = xd.CreateElement("SignedProperties", cEtsi);
                SignedProperties.SetAttribute("Id", "SignedPropertiesId");
                qprops.AppendChild(SignedProperties);

                XmlElement SignedSignatureProperties = xd.CreateElement("SignedSignatureProperties", cEtsi);
                SignedProperties.AppendChild(SignedSignatureProperties);


                XmlElement signTimeElement = xd.CreateElement("SigningTime", cEtsi);
                signTimeElement.InnerText = XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Utc);
                SignedSignatureProperties.AppendChild(signTimeElement);


                XmlElement signingCertificateElement = xd.CreateElement("SigningCertificate", cEtsi);
                SignedSignatureProperties.AppendChild(signingCertificateElement);

                XmlElement certElement = xd.CreateElement("Cert", cEtsi);
                signingCertificateElement.AppendChild(certElement);

                XmlElement certDigestElement = xd.CreateElement("CertDigest", cEtsi);
                certElement.AppendChild(certDigestElement);

                XmlElement certDigestMethodElement = xd.CreateElement("DigestMethod", cEtsi);
                certDigestMethodElement.SetAttribute("Algorithm", cDigestMethodAlg);
                certDigestElement.AppendChild(certDigestMethodElement);

                XmlElement certDigestValueElement = xd.CreateElement("DigestValue", cEtsi);
                // SHA-1 of the DER-encoded certificate, base64-encoded, as the XAdES CertDigest
                // value.
                certDigestValueElement.InnerText = Convert.ToBase64String(sha1.ComputeHash(cert.GetRawCertData()));
                certDigestElement.AppendChild(certDigestValueElement);

                //The mandatory IssuerSerial element is used to identify the signing certificate
                XmlElement issuerSerialElement = xd.CreateElement("IssuerSerial", cEtsi);
                certElement.AppendChild(issuerSerialElement);
                XmlElement x509IssuerNameElement = xd.CreateElement("X509IssuerName", cXmlDsig);
                x509IssuerNameElement.InnerText = cert.IssuerName.Name;
                issuerSerialElement.AppendChild(x509IssuerNameElement);
                XmlElement x509SerialNumberElement = xd.CreateElement("X509SerialNumber", cXmlDsig);
                // X509SerialNumber holds a decimal integer, while X509Certificate2.SerialNumber
                // gives hex, hence the conversion.
                x509SerialNumberElement.InnerText = HexToDecimal(cert.SerialNumber);
                issuerSerialElement.AppendChild(x509SerialNumberElement);

                XmlElement SignaturePolicyIdentifier = xd.CreateElement("SignaturePolicyIdentifier", cEtsi);
                SignedSignatureProperties.AppendChild(SignaturePolicyIdentifier);
                XmlElement eSigImpPolicy = xd.CreateElement("SignaturePolicyImplied", cEtsi);
                SignaturePolicyIdentifier.AppendChild(eSigImpPolicy);

                signature.AppendChild(obj);

                // The Signature element must already be in the document before signing, so that
                // "#SignedPropertiesId" can be resolved inside xd.
                xd.DocumentElement.AppendChild(signature);

                SignedXml sxml = new SignedXml(xd);

                SignDocument(ref sxml, xd, cert);
                // Each prepend goes to the front, so they run in reverse order. The final order is
                // SignedInfo, SignatureValue, KeyInfo, then the Object built earlier.
                signature.PrependChild(keyinfo);
                signature.PrependChild(sxml.GetXml().LastChild);
                signature.PrependChild(sxml.GetXml().FirstChild);

                return xd.OuterXml;
            }

            return xmldoc;
        }

        /// <summary>
        /// Configures SignedInfo with C14N canonicalization and RSA-SHA1. It adds one reference to
        /// the invoice element with Id "data" and one to the SignedProperties element, each typed
        /// by its URI. It then signs with the certificate's key.
        /// </summary>
        private static void SignDocument(ref SignedXml signedXml, XmlDocument doc, X509Certificate2 cert)
        {
            //Set Canonicalization and Signature methods. Both are required
            signedXml.SignedInfo.CanonicalizationMethod = cCanonicalizationMethodAlgorithm;
            signedXml.SignedInfo.SignatureMethod = cSignatureMethodAlgorithm;

            Reference reference = new Reference();
            reference.Uri = "#data";
            reference.Type = "http://www.gzs.si/shemas/eslog/racun/2.0#Racun";

            signedXml.AddReference(reference);

            //Create a second reference for the signed properties.
            //It's URI is: "#SignedPropertiesId"
            reference = new Reference();
            reference.Uri = "#SignedPropertiesId";
            reference.Type = "http://uri.etsi.org/01903/v1.1.1#SignedProperties";
            signedXml.AddReference(reference);

            // The certificate must carry a private key exposed as RSACryptoServiceProvider; any
            // other key type makes this cast throw.
            RSACryptoServiceProvider key = (RSACryptoServiceProvider)cert.PrivateKey;
            signedXml.SigningKey = key;

            // Both references are digested from doc as it is now. Any later change to M_INVOIC or
            // SignedProperties invalidates the signature.
            signedXml.ComputeSignature();
        }



    }
}
