/*
 * Builds a fixed lookup table of web service endpoints, where each integer key from 0 to 5 maps to
 * a small dictionary holding a service URL and its host name. The constructor fills six private
 * dictionaries and then registers them under those keys, so the public table is complete as soon
 * as an instance exists. Callers read an entry by integer key and then by the "serviceUrl" or
 * "domain" key.
 */
using System.Collections.Generic;

namespace XMLUtils
{
    public class InsuranceServiceConstants
    {
        #region constants
        /// <summary>
        /// These are the only two keys in every inner dictionary, and lookups must use exactly
        /// these strings because the Dictionary indexer throws KeyNotFoundException for any other
        /// key.
        /// </summary>
        private const string serviceUrl = "serviceUrl";
        private const string domain = "domain";
        #endregion

        /// <summary>
        /// Odd keys 1, 3 and 5 hold the dictionaries whose field names end in Test, and even keys
        /// 0, 2 and 4 hold their counterparts without that suffix. Reading an unlisted key such as
        /// 6 through the indexer throws KeyNotFoundException.
        /// </summary>
        public Dictionary<int,Dictionary<string,string>> ConstantsDictionary = new Dictionary<int,Dictionary<string,string>>();

        #region dicts
        Dictionary<string, string> Vzajemna = new Dictionary<string, string>();
        Dictionary<string, string> VzajemnaTest = new Dictionary<string, string>();
        Dictionary<string, string> Generali = new Dictionary<string, string>();
        Dictionary<string, string> GeneraliTest = new Dictionary<string, string>();
        Dictionary<string, string> Triglav = new Dictionary<string, string>();
        Dictionary<string, string> TriglavTest = new Dictionary<string, string>();
        #endregion

        public InsuranceServiceConstants()
        {
            Vzajemna.Add(serviceUrl, "https://eizmenjava.vzajemna.si/eIzmenjava/eIzmenjava/Service2.asmx");
            Vzajemna.Add(domain, "eizmenjava.vzajemna.si");

            VzajemnaTest.Add(serviceUrl, "https://testeizmenjava.vzajemna.si/eIzmenjava/eIzmenjava/Service2.asmx");
            VzajemnaTest.Add(domain, "testeizmenjava.vzajemna.si");

            Generali.Add(serviceUrl, "https://b2b.generali.si/ws2/DIService.asmx");
            Generali.Add(domain, "b2b.generali.si");

            GeneraliTest.Add(serviceUrl, "https://b2b-test.generali.si/ws2/DIService.asmx");
            GeneraliTest.Add(domain, "b2b-test.generali.si");

            Triglav.Add(serviceUrl, "https://b2b.zdravstvena.net/eIzmenjava/Service2.asmx");
            Triglav.Add(domain, "b2b.zdravstvena.net");

            TriglavTest.Add(serviceUrl, "https://b2b-test.zdravstvena.net/eIzmenjava/Service2.asmx");
            TriglavTest.Add(domain, "b2b-test.zdravstvena.net");

            // The inner dictionaries are stored by reference, so a change made through a private
            // field is also seen through this public table.
            ConstantsDictionary.Add(0, Vzajemna);
            ConstantsDictionary.Add(1, VzajemnaTest);
            ConstantsDictionary.Add(2, Generali);
            ConstantsDictionary.Add(3, GeneraliTest);
            ConstantsDictionary.Add(4, Triglav);
            ConstantsDictionary.Add(5, TriglavTest);
        }

        
    }
}
