/*
 * Runs a key exchange with a remote SOAP service in three calls, PEDI, PEDK and PEDV, and also
 * offers a device-group listing and a raw HTTP POST helper. Each step picks a test or production
 * client proxy from IsTest, fills a SecuredWebServiceHeader with the caller's credentials and the
 * values for that step, and gets back an XML string. In PEDI and PEDV, a reply holding
 * RKI_RESPONSE_SESSION elements is read as an error report into responselog and ends the call with
 * FAILED. Otherwise an element named for the step is parsed into tag/value pairs, and values are
 * picked out by tag substring into ref parameters. Exceptions are caught per method and become an
 * "ERROR :" message.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Xml.XPath;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;

namespace RKIWebPKISymmetric
{
    public class API
    {        
        /// <summary>
        /// Sent as the padding argument of the test-mode PEDV call only; the production path does
        /// not pass it.
        /// </summary>
        const string CE_PaddingMethod = "2";                // PKCS #1 v2.2 RSAES-OAEP encryption
        const string SA_SaltLength = "2";                   // 20 bytes
        const string FC_ServerSessionKey = "1";             // create server session key        
        /// <summary>
        /// Passed as the last argument of the test-mode PEDV call.
        /// </summary>
        const string RF_ReturnMethod = "0";                 // Signature Validation returns an ASN.1 encoded string
        const string RG_HashAlgorithm = "1";               // specifies Hash SHA-1 

        // RKI Response messages and codes
        const string SuccessCode = "89";                    // all available modules loaded and seem to work   
        /// <summary>
        /// Sends the certificate string in both SC and EC, with the device group in DG, and on
        /// success returns the CSK, CEK and RMKS values from the RKI_KEY_SESSION elements through
        /// the ref strings. Test mode calls the proxy's PEDI operation, and production calls DoRKI
        /// with CMD set to "PEDI". An empty certificate array returns FAILED without any call and
        /// leaves responselog as it was. A null array throws at the length check and is reported by
        /// the handler.
        /// </summary>
        public static RETURN_CODE rki_PEDI(bool IsTest, byte[] certCSK, String _DG, String serialnum, String username, String userpwd, ref String strRKMSCSK, ref String strRKMSCEK, ref String strRKMSnonce, ref String responselog)
        {
            RETURN_CODE ret = RETURN_CODE.FAILED;

            try
            {
                if (0 != certCSK.Length)
                {
                    // The same string is sent in both SC and EC below.
                    String strSC = Common.getHexStringFromBytes(certCSK).ToUpper();

                    String strOut = "";
                    if (IsTest)
                    {
                        PKIRKIService.RKI pediService = new PKIRKIService.RKI();
                        PKIRKIService.SecuredWebServiceHeader secured = new PKIRKIService.SecuredWebServiceHeader();
                        // value for CE for pedi        
                        secured.Username = username;
                        secured.Password = userpwd;
                        secured.SerialNumber = serialnum;
                        secured.ProductName = "RKI_DEMO";
                        // Every call in this class sends the password value as AuthenticatedToken
                        // as well.
                        secured.AuthenticatedToken = userpwd;
                        secured.SC = strSC;
                        secured.EC = strSC;
                        secured.DG = _DG;

                        // The proxy sends this object as the SOAP header of operations marked with
                        // SoapHeaderAttribute for this property, so it has to be set before the
                        // call.
                        pediService.SecuredWebServiceHeaderValue = secured;
                        strOut = pediService.PEDI();
                    }
                    else
                    {
                        PKIRKIServiceProduction.RKI pediService = new PKIRKIServiceProduction.RKI();
                        PKIRKIServiceProduction.SecuredWebServiceHeader secured = new PKIRKIServiceProduction.SecuredWebServiceHeader();
                        // value for CE for pedi        
                        secured.Username = username;
                        secured.Password = userpwd;
                        secured.SerialNumber = serialnum;
                        secured.ProductName = "RKI_DEMO";
                        secured.AuthenticatedToken = userpwd;
                        secured.SC = strSC;
                        secured.EC = strSC;
                        secured.DG = _DG;
                        // Production calls one DoRKI method for every step and names the step in
                        // CMD, where the test proxy has a separate method per step.
                        secured.CMD = "PEDI";

                        pediService.SecuredWebServiceHeaderValue = secured;
                        strOut = pediService.DoRKI();
                    }

                    XMLParser xmlParser = new XMLParser();                    
                    string[] xmlTAGS = null;
                    string[] xmlValue = null;
                    responselog = "";
                    
                    // A true result means at least one RKI_RESPONSE_SESSION element is present.
                    // Each element's value is then appended upper-cased with a <br /> separator,
                    // so values x and y give "X<br />Y<br />". A reply that is not well-formed XML
                    // makes LoadXml throw, which ends in the catch block.
                    if (xmlParser.ParseXMLString(strOut, "RKI_RESPONSE_SESSION", ref xmlTAGS, ref xmlValue))
                    {
                        for (int i = 0; i < xmlTAGS.Length; i++)
                        {
                            responselog = responselog + xmlValue[i].ToUpper() + "<br />";
                        }
                        return RETURN_CODE.FAILED;
                    }
                    else
                    {
                        // The parser below reallocates both arrays to one slot per RKI_KEY_SESSION
                        // element and returns upper-cased tags and values.
                        Array.Resize(ref xmlTAGS, 10);
                        Array.Resize(ref xmlValue, 10);
                        // XML string passed in is parsed into it subcomponents in the arrays 'xmlTempTAGS' and 'xmlTempValue'	
                        if (xmlParser.ParseXMLStringToByte(strOut, serialnum, "RKI_KEY_SESSION", ref xmlTAGS, ref xmlValue) == false)
                        {
                            // Reached when the reply has no RKI_KEY_SESSION element, so no key
                            // values came back.
                            responselog = "Failed to read from XML \n";
                            return RETURN_CODE.FAILED;
                        }

                        // Matching is by substring, so a tag that contains CSK anywhere sets
                        // strRKMSCSK. If several entries match, the last one wins. An output with
                        // no matching tag keeps the value the caller passed in.
                        for (int i = 0; i < xmlTAGS.Length; i += 1)
                        {
                            if (xmlTAGS[i].Contains("CSK"))
                                strRKMSCSK = xmlValue[i].ToUpper();
                            if (xmlTAGS[i].Contains("CEK"))
                                strRKMSCEK = xmlValue[i].ToUpper();
                            if (xmlTAGS[i].Contains("RMKS"))
                                strRKMSnonce = xmlValue[i].ToUpper();
                        }
                        // SUCCESS only needs at least one RKI_KEY_SESSION entry, even if none of
                        // the three tags matched.
                        ret = RETURN_CODE.SUCCESS;
                    }
                }
                else
                {
                    ret = RETURN_CODE.FAILED;
                }
            }
            catch (Exception errormsg)
            {               
                // Proxy faults, network errors, XML parse errors and a null input array all end
                // here as FAILED, with the exception message in responselog.
                responselog = "ERROR :" + errormsg.Message;
                ret = RETURN_CODE.FAILED;
            }
            return ret;

        } //rki_PEDI()

        /// <summary>
        /// Sends the signature string as KA, KN as given, the device nonce as RD and an empty AP.
        /// It reads values tagged KN, CS, KB, AP, CE and RMKS from the RKI_KEY_DEVICE elements into
        /// the ref strings. The raw reply is returned in strXML in every case in which the service
        /// call completes. An empty signature array returns FAILED with "Invalid signature" in
        /// responselog and makes no call.
        /// </summary>
        public static RETURN_CODE rki_PEDK(bool IsTest, string _DG, string KN, byte[] RSAsign, string deviceNonce, string serialnum, string username, string userpwd, 
                                            ref string strXML, ref string rkmsAP, ref string rkmsKN, ref string rkmsKA, ref string rkmsKB, 
                                            ref string rkmsCE, ref string rmksNonce, ref string responselog)
        {
            RETURN_CODE ret = RETURN_CODE.FAILED;

            try
            {
                if (0 != RSAsign.Length)
                {                   
                    XMLParser xmlParser = new XMLParser();
                    String[] xmlTempTAGS = null;
                    String[] xmlTempValue = null;
                    // Only the signature is converted from bytes here; deviceNonce and KN are sent
                    // exactly as the caller passed them.
                    string KA = Common.getHexStringFromBytes(RSAsign);
                    strXML = "";

                    if (IsTest)
                    {
                        PKIRKIService.RKI KeyExchange = new PKIRKIService.RKI();
                        PKIRKIService.SecuredWebServiceHeader secured = new PKIRKIService.SecuredWebServiceHeader();
                        secured.Username = username;
                        secured.Password = userpwd;
                        secured.SerialNumber = serialnum;
                        secured.ProductName = "RKI_DEMO";
                        secured.AuthenticatedToken = userpwd;  // session key for console and kms server from above
                        // PEDK sends the group in DeviceGroup, whereas rki_PEDI sends it in DG.
                        secured.DeviceGroup = _DG;               // device group                
                        secured.DeviceGroup = _DG;               // device group                
                        secured.KN = KN;                   // certificate hash generated from certificate
                        secured.KA = KA;                           // signature 
                        secured.RD = deviceNonce;  // 16 digit Hex string
                        secured.AP = "";  // auth pad                         
                        KeyExchange.SecuredWebServiceHeaderValue = secured;
                        strXML = KeyExchange.PEDK();
                    }
                    else
                    {
                        PKIRKIServiceProduction.RKI KeyExchange = new PKIRKIServiceProduction.RKI();
                        PKIRKIServiceProduction.SecuredWebServiceHeader secured = new PKIRKIServiceProduction.SecuredWebServiceHeader();
                        secured.Username = username;
                        secured.Password = userpwd;
                        secured.SerialNumber = serialnum;
                        secured.ProductName = "RKI_DEMO";
                        secured.AuthenticatedToken = userpwd;  // session key for console and kms server from above
                        secured.DeviceGroup = _DG;               // device group
                        secured.CMD = "PEDK";
                        secured.KN = KN;                   // certificate hash generated from certificate
                        secured.KA = KA;                           // signature 
                        secured.RD = deviceNonce;  // 16 digit Hex string
                        secured.AP = "";  // auth pad                         
                        KeyExchange.SecuredWebServiceHeaderValue = secured;
                        strXML = KeyExchange.DoRKI();
                    }
                    // responselog holds the raw reply unless the error-element check below
                    // replaces it.
                    responselog = strXML;
                    
                    // check for error XML messages

                    // if error, XML values for AP with '1' will be returned, so parse values and output text.
                    if (xmlParser.ParseXMLString(strXML, "RKI_RESPONSE_SESSION", ref xmlTempTAGS, ref xmlTempValue))
                    {						
                        responselog = "";
                        for (int i = 0; i < xmlTempTAGS.Length; i += 1)
                        {
                            responselog = responselog + xmlTempValue[i].ToUpper() + "<br />";
                        }
                        ret = RETURN_CODE.FAILED;
                    }

                    // XML string passed in is parsed into it subcomponents in the arrays 'xmlTempTAGS' and 'xmlTempValue'
                    Array.Resize(ref xmlTempTAGS, 10);
                    Array.Resize(ref xmlTempValue, 10);
                    // Tags and values come back upper-cased, one entry per RKI_KEY_DEVICE element.
                    // When none exists, both arrays end up empty and the loop below does nothing.
                    bool parsed = xmlParser.ParseXMLStringToByte(strXML, serialnum, "RKI_KEY_DEVICE", ref xmlTempTAGS, ref xmlTempValue);
                    if (parsed)
                        ret = RETURN_CODE.SUCCESS;

                    // Each test is a substring match, so one tag can feed several outputs. For
                    // example, a tag "CEK" sets rkmsCE, and a tag containing both KN and KB sets
                    // both rkmsKN and rkmsKB. Where several entries match, the last one wins.
                    for (int i = 0; i < xmlTempTAGS.Length; i += 1)
                    {
                        if (xmlTempTAGS[i].Contains("KN"))
                            rkmsKN = xmlTempValue[i];
                        if (xmlTempTAGS[i].Contains("CS"))
                            rkmsKA = xmlTempValue[i];
                        if (xmlTempTAGS[i].Contains("KB"))
                            rkmsKB = xmlTempValue[i];
                        if (xmlTempTAGS[i].Contains("AP"))
                            rkmsAP = xmlTempValue[i];
                        if (xmlTempTAGS[i].Contains("CE"))
                            rkmsCE = xmlTempValue[i];

                        // defunct flow has RMKS in PEDK request...
                        if (xmlTempTAGS[i].Contains("RMKS"))
                            rmksNonce = xmlTempValue[i];
                    }
                    

                }
                else
                {
                    ret = RETURN_CODE.FAILED;
                    responselog = "Invalid signature \n";
                }
            }
            catch (Exception errormsg)
            {
                responselog = "ERROR :" + errormsg.Message;
                ret = RETURN_CODE.FAILED;
            }
            return ret;

        } // rki_PEDK()

        /// <summary>
        /// Converts arrayASN, arraySIGN3 and pedknonce to strings and sends them as KV, KA and RD,
        /// then returns the BB value from the RKI_KEY_VERIFICATION elements in rkmsBB. Test mode
        /// uses the RKIService proxy and passes these values as PEDV arguments together with
        /// CE_PaddingMethod and RF_ReturnMethod. Production puts them in header fields and calls
        /// DoRKI with CMD set to "PEDV". Only arrayASN is checked for length; when it is empty, the
        /// method returns FAILED and makes no call.
        /// </summary>
        public static RETURN_CODE rki_PEDV(bool IsTest, string _DG, byte[] arrayASN, byte[] arraySIGN3, byte[] pedknonce, string serialnum, string username, string userpwd, ref string rkmsBB, ref string strXML, ref string responselog)
        {
            RETURN_CODE ret = RETURN_CODE.FAILED;

            try
            {
                // if successful, we want to get the value of BB back from RKMS
                if (0 != arrayASN.Length)
                {
                    // if failure, simply log failure message
                    String strKVSG = Common.getHexStringFromBytes(arrayASN);
                    String strAUSG = Common.getHexStringFromBytes(arraySIGN3);
                    String strPRSG = Common.getHexStringFromBytes(pedknonce);
                    strXML = "";
                    if (IsTest)
                    {
                        RKIService.RKI KeyValidate = new RKIService.RKI();
                        RKIService.SecuredWebServiceHeader secured = new RKIService.SecuredWebServiceHeader();
                        secured.Username = username;
                        secured.Password = userpwd; 
                        secured.SerialNumber = serialnum; 
                        secured.ProductName = "RKI_DEMO";
                        secured.AuthenticatedToken = userpwd;  // session key for console and kms server from above
                        secured.DeviceGroup = _DG;               // device group                                
                        // note signature might become too long for the tag
                        KeyValidate.SecuredWebServiceHeaderValue = secured;
                        // Here the values travel as SOAP arguments, so the header carries only
                        // credentials and the device group.
                        strXML = KeyValidate.PEDV(strKVSG, strAUSG, strPRSG, "", CE_PaddingMethod, RF_ReturnMethod).ToString(); // R_RG = 1 returns KB in XML 
                    }
                    else
                    {
                        PKIRKIServiceProduction.RKI KeyValidate = new PKIRKIServiceProduction.RKI();
                        PKIRKIServiceProduction.SecuredWebServiceHeader secured = new PKIRKIServiceProduction.SecuredWebServiceHeader();
                        secured.Username = username;
                        secured.Password = userpwd; 
                        secured.SerialNumber = serialnum; 
                        secured.ProductName = "RKI_DEMO";
                        secured.AuthenticatedToken = userpwd;  // session key for console and kms server from above
                        secured.DeviceGroup = _DG;               // device group
                        secured.CMD = "PEDV";
                        secured.KV = strKVSG;
                        secured.KA = strAUSG;
                        secured.RD = strPRSG;
                        secured.AP = "";                                                
                        KeyValidate.SecuredWebServiceHeaderValue = secured;
                        strXML = KeyValidate.DoRKI();
                    }
                    
                    XMLParser xmlParser = new XMLParser();                    
                    string[] xmlTempTAGS = null;
                    string[] xmlTempValue = null;
                    responselog = "";
                    // Error elements end the call at once with FAILED, after their values have
                    // been joined into responselog.
                    if (xmlParser.ParseXMLString(strXML, "RKI_RESPONSE_SESSION", ref xmlTempTAGS, ref xmlTempValue))
                    {
                        for (int i = 0; i < xmlTempTAGS.Length; i += 1)
                        {                            
                            responselog = responselog + xmlTempValue[i].ToUpper() + "<br />";
                        }
                        return RETURN_CODE.FAILED;
                    }

                    Array.Resize(ref xmlTempTAGS, 10);
                    Array.Resize(ref xmlTempValue, 10);
                    // True when at least one RKI_KEY_VERIFICATION entry exists; the entry whose
                    // tag contains BB sets rkmsBB, and the last match wins.
                    if (xmlParser.ParseXMLStringToByte(strXML, serialnum, "RKI_KEY_VERIFICATION", ref xmlTempTAGS, ref xmlTempValue))
                    {                        
                        for (int i = 0; i < xmlTempTAGS.Length; i += 1)
                        {
                            if (xmlTempTAGS[i].Contains("BB"))
                                rkmsBB = xmlTempValue[i];
                        }
                        ret = RETURN_CODE.SUCCESS;
                    }
                    // Only true when no verification entry was found, in which case ret is still
                    // FAILED.
                    if (xmlTempTAGS.Count() == 0)
                    {
                        responselog = "Response message failure \n";
                        if (xmlParser.ParseXMLString(strXML, "RKI_RESPONSE_SESSION", ref xmlTempTAGS, ref xmlTempValue))
                        {
                            for (int i = 0; i < xmlTempTAGS.Length; i += 1)
                            {
                                responselog = responselog + xmlTempValue[i].ToUpper() + "<br />";
                            }
                            responselog = "Response message failure \n";
                            responselog = responselog + "  Error code extended : ";
                            responselog = responselog + "Response message failure \n";
                            responselog = responselog + "<br />";
                        }
                        
                    }
                }
                else
                {
                    // An empty arrayASN leaves responselog as it was.
                    ret = RETURN_CODE.FAILED;
                }
            }
            catch (Exception ex)
            {
                responselog = "ERROR :" + ex.Message;
                ret = RETURN_CODE.FAILED;
            }
            return ret;

        } // rki_PEDV()

        /// <summary>
        /// Has no test/production switch and always uses the PKIRKIService proxy, whose URL is the
        /// RKITestURL app setting or its built-in default. It returns the inner XML of each
        /// DeviceGroupList element through valueList. An empty serialnum returns FAILED without a
        /// call, and a null one throws at the length check and is reported by the handler.
        /// </summary>
        public static RETURN_CODE rki_DeviceKeyGroup(ref string[] valueList, String serialnum, String username, String userpwd, ref string responselog)
        {
            RETURN_CODE ret = RETURN_CODE.FAILED;

            try
            {
                if (0 != serialnum.Length)
                {
                    // Note that we still have to put the header in Web calls...
                    PKIRKIService.RKI KeyGrpList = new PKIRKIService.RKI();
                    PKIRKIService.SecuredWebServiceHeader secured = new PKIRKIService.SecuredWebServiceHeader();
                    secured.Username = username;
                    secured.Password = userpwd;
                    secured.SerialNumber = serialnum;
                    secured.ProductName = "RKI_DEMO";
                    secured.AuthenticatedToken = userpwd;
                    KeyGrpList.SecuredWebServiceHeaderValue = secured;

                    string strOut = KeyGrpList.PKIRKIDeviceGroupList("1").ToString();
                    
                    // now, parse our list and create array  
                    XMLParser xmlParser = new XMLParser();
                    string[] xmlTempTAGS = null;
                
                    // ParseXMLElement leaves xmlTempTAGS untouched and resizes valueList to the
                    // number of DeviceGroupList elements. It returns false when there are none.
                    if (xmlParser.ParseXMLElement(strOut, "DeviceGroupList", ref xmlTempTAGS, ref valueList) == false)
                    {
                        responselog = "Failed to read from XML \n";
                        return RETURN_CODE.FAILED;
                    }
                    ret = RETURN_CODE.SUCCESS;
                }
                else
                {
                    ret = RETURN_CODE.FAILED;
                }
            }
            catch (Exception ex)
            {
                responselog = "ERROR :" + ex.Message;
                ret = RETURN_CODE.FAILED;
            }
            return ret;

        } // rki_DeviceKeyGroup()

        /// <summary>
        /// Posts postData as a UTF-8 XML body and returns the whole reply in responseText,
        /// upper-cased and with every "JAVA.LANG.EXCEPTION:" marker removed. It returns true only
        /// after a response body was read. A WebException leaves its message in responseText, or
        /// for an HTTP error status the raw error body with no case change or removal, and returns
        /// false. Other exceptions are not caught here.
        /// </summary>
        public static bool ProcessRKI(bool IsTest, string postData, ref string responseText)
        {
            try
            {
                string strURL = "http://203.0.113.13:8080/uRKI.WS/documents/webservice";
                if (!IsTest)
                    strURL = "http://203.0.113.128:8080/uRKI.WS/documents/webservice";
                // The RKITestURL or RKIProductionURL app setting, chosen by IsTest, replaces the
                // built-in address. The ?? keeps the built-in address only when the key is
                // missing, so an empty setting is used as is.
                strURL = ConfigurationManager.AppSettings[IsTest ? "RKITestURL" : "RKIProductionURL"] ?? strURL;

                // Now create your Http request
                // option as get request, or change to POST if required
                HttpWebRequest request = WebRequest.Create(strURL) as HttpWebRequest;
                request.ContentType = "text/xml;charset=UTF-8";
                request.Method = "POST";

                // Write post data (in theory may contain XML file contents to upload)
                request.ContentLength = Encoding.UTF8.GetBytes(postData).Length;

                StreamWriter myWriter = new StreamWriter(request.GetRequestStream());
                myWriter.Write(postData);
                myWriter.Flush();
                // The writer is closed so the body is complete before GetResponse is called.
                myWriter.Close();
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    // return results as string, convert result to UPPER for ease of log messages
                    responseText = streamReader.ReadToEnd().ToUpper().Replace("JAVA.LANG.EXCEPTION:","");
                    return true;
                }
            }
            // in case of web exception error, return exception code and error message
            catch (WebException ex)
            {
                responseText = ex.Message;
                // With ProtocolError the server did answer with an error status, so ex.Response
                // holds its body.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    using (var responseStream = new StreamReader(ex.Response.GetResponseStream()))
                    {
                        responseText = responseStream.ReadToEnd();
                    }
                }
            }
            return false;
        } // ProcessRKI

    }

    /// <summary>
    /// Each method loads an XML string with the resolver set to null, so external resources are not
    /// resolved. It finds every element with the given name at any depth in document order and
    /// returns the results through ref arrays that it resizes itself. Malformed XML throws from
    /// LoadXml and is left to the caller's handler.
    /// </summary>
    public class XMLParser
    {
        public XMLParser()
        {
        }

        /// <summary>
        /// Each match yields its child node 1 as the field and child node 2 as the value, both
        /// trimmed and upper-cased, and child node 0 is skipped. For example,
        /// &lt;X&gt;&lt;ID&gt;1&lt;/ID&gt;&lt;T&gt; csk &lt;/T&gt;&lt;V&gt;ab&lt;/V&gt;&lt;/X&gt;
        /// gives field "CSK" and value "AB". A match with fewer than three child nodes gets null
        /// from Item and throws. It returns false only when nothing matched, and both arrays then
        /// have length zero.
        /// </summary>
        public bool ParseXMLStringToByte(string XMLstring, string serialnum, string tagname, ref string[] fieldlist, ref string[] valuelist)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            XmlNodeList nl;
            int index = 0;
            document.LoadXml(XMLstring);
            nl = document.GetElementsByTagName(tagname);
            Array.Resize(ref fieldlist, nl.Count);
            Array.Resize(ref valuelist, nl.Count);
            while (index <= nl.Count - 1)
            {
                fieldlist[index] = nl[index].ChildNodes.Item(1).InnerText.Trim().ToUpper();
                valuelist[index] = nl[index].ChildNodes.Item(2).InnerText.Trim().ToUpper(); // Get UPPER Hex values
                index += 1;
            }
            if (fieldlist.Length == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Works like ParseXMLStringToByte but keeps the original case. Callers read a true result
        /// as "error elements present".
        /// </summary>
        public bool ParseXMLString(string XMLstring, string tagname, ref string[] fieldlist, ref string[] valuelist)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            XmlNodeList nl;
            int index = 0;
            document.LoadXml(XMLstring);
            nl = document.GetElementsByTagName(tagname);
            Array.Resize(ref fieldlist, nl.Count);
            Array.Resize(ref valuelist, nl.Count);
            while (index <= nl.Count - 1)
            {
                fieldlist[index] = nl[index].ChildNodes.Item(1).InnerText.Trim();
                valuelist[index] = nl[index].ChildNodes.Item(2).InnerText.Trim(); // Get hex 
                index += 1;
            }
            if (fieldlist.Length == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Stores each match's inner XML, so nested markup is kept:
        /// &lt;DeviceGroupList&gt;&lt;a&gt;x&lt;/a&gt;&lt;/DeviceGroupList&gt; gives
        /// "&lt;a&gt;x&lt;/a&gt;". Each value is also written to the console. fieldlist is never
        /// touched, and the method returns false when no element matched.
        /// </summary>
        public bool ParseXMLElement(string XMLstring, string tagname, ref string[] fieldlist, ref string[] valuelist)
        {            
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(XMLstring);
            int iCount = doc.GetElementsByTagName(tagname).Count;

            Array.Resize(ref valuelist, iCount);
            XmlNodeList nl = doc.GetElementsByTagName(tagname);
            for (int idx = 0; idx < nl.Count; idx += 1)
            {
                valuelist[idx] = nl[idx].InnerXml;
                Console.WriteLine(nl[idx].InnerXml);
            }

            if (valuelist.Length == 0)
            {                
                return false;
            }
            return true;
        }
    }
}
