/*
 * Turns a JSON text and the EndPoint it came with into one object of string settings. The
 * constructor keeps the raw text, then walks the top-level properties of the parsed object. Each
 * known key is copied as text into its field, whether it uses its short name or a longer
 * alternative. Any longer alternative also sets oldVersion. Keys that are not recognised are
 * ignored, and absent keys leave the field at its default. Name then builds a label from the
 * endpoint and the serial number.
 */
using Newtonsoft.Json.Linq;
using System.Net;

namespace udpconfig
{
    class OneCharger
    {
        /// <summary>
        /// Starts false and only ever changes to true, as soon as any long-form key is seen. It is
        /// never reset, so one long-form key anywhere in the message marks the whole object.
        /// </summary>
        public bool oldVersion = false;

        /// <summary>
        /// Kept exactly as passed in; Name calls ToString on it, so a null endpoint makes Name
        /// throw.
        /// </summary>
        public EndPoint endPoint;
        public string chargePointSerialNumber = "";
        public string chargePointModel = "";
        public string chargePointVendor = "";
        public string chargepointIdentity = "";

        public string QRCode = "";
        public string QRPrefix = "";

        public string DHCP = "";
        public string DNS = "";
        public string thisIP = "";
        public string thisMask = "";
        public string thisgateway = "";
        public string dnsIP = "";
        public string serverIP = "";
        public string serverPort = "";
        public string serverdomain = "";
        public string serverURL = "";
        public string SSID = "";
        public string wPwd = "";
        public string APN = "";

        public string Dial = "";
        public string lUser = "";
        public string lPwd = "";
        public string Conn = "";

        public string AmpLmt = "";
        public string stopAmp = "";
        public string stopHTemp = "";
        public string enTempCtl = "";
        public string halfHTemp = "";
        public string hTempLimit = "";
        public string resumeTemp = "";
        public string debug = "";
        public string tZone = "";
        /// <summary>
        /// Unlike most fields, this defaults to "0", so a message without a PSwap key still reads
        /// as "0" rather than empty.
        /// </summary>
        public string PSwap = "0";
        public string fwVer = "";
        /// <summary>
        /// KEY1, KEY2, KEY3 and swFunc also default to "0" and keep that value when their keys are
        /// missing.
        /// </summary>
        public string KEY1 = "0";
        public string KEY2 = "0";
        public string KEY3 = "0";
        public string swFunc = "0";
        /// <summary>
        /// Holds the exact JSON text given to the constructor, unparsed.
        /// </summary>
        public string rtnMsg = "";
        /// <summary>
        /// JObject.Parse throws on text that is not valid JSON, or that is not a JSON object, so no
        /// instance is created in those cases.
        /// </summary>
        public OneCharger(string pointMsg, EndPoint point) {
            
            rtnMsg = pointMsg;
            endPoint = point;
            JObject Ob = JObject.Parse(pointMsg);
            if (Ob != null)
            {
                // Only top-level properties are visited; names inside nested objects are never
                // matched. Matching uses == on strings, so it is case-sensitive, and "psn" or
                // "DHCP" would be ignored. The properties are visited in message order. If a
                // message carries both forms of one setting, the one that comes later overwrites
                // the field, while oldVersion is set either way.
                foreach (JProperty jp in Ob.Properties())
                {
                    // Example: {"chargePointSerialNumber":"A1"} sets the serial to "A1" and
                    // oldVersion to true. {"PSN":"A1"} sets the same field and leaves oldVersion
                    // alone.
                    if (jp.Name == "PSN" || jp.Name == "chargePointSerialNumber")
                    {
                        if (jp.Name == "chargePointSerialNumber")
                        {
                            oldVersion = true;
                        }
                        // Value.ToString gives the text of the JSON value, so a number such as 32
                        // is stored as "32".
                        chargePointSerialNumber = jp.Value.ToString();
                    }
                    else if (jp.Name == "Model" || jp.Name == "chargePointModel")
                    {
                        if (jp.Name == "chargePointModel")
                        {
                            oldVersion = true;
                        }
                        chargePointModel = jp.Value.ToString();
                    }
                    else if (jp.Name == "Vend" || jp.Name == "chargePointVendor")
                    {
                        if (jp.Name == "chargePointVendor")
                        {
                            oldVersion = true;
                        }
                        chargePointVendor = jp.Value.ToString();
                    }
                    else if (jp.Name == "Id" || jp.Name == "chargepointIdentity")
                    {
                        if (jp.Name == "chargepointIdentity")
                        {
                            oldVersion = true;
                        }
                        chargepointIdentity = jp.Value.ToString();
                    }
                    else if (jp.Name == "QR")
                    {
                        QRCode = jp.Value.ToString();
                    }
                    else if (jp.Name == "QRPrefix")
                    {
                        QRPrefix = jp.Value.ToString();
                    }
                    else if (jp.Name == "dhcp")
                    {
                        DHCP = jp.Value.ToString();
                    }
                    else if (jp.Name == "dns")
                    {
                        DNS = jp.Value.ToString();
                    }
                    else if (jp.Name == "IP" || jp.Name == "thisIP")
                    {
                        if (jp.Name == "thisIP")
                        {
                            oldVersion = true;
                        }
                        thisIP = jp.Value.ToString();
                    }
                    else if (jp.Name == "MASK" || jp.Name == "thisMask")
                    {
                        if (jp.Name == "thisMask")
                        {
                            oldVersion = true;
                        }
                        thisMask = jp.Value.ToString();
                    }
                    else if (jp.Name == "GW" || jp.Name == "thisgateway")
                    {
                        if (jp.Name == "thisgateway")
                        {
                            oldVersion = true;
                        }
                        thisgateway = jp.Value.ToString();
                    }
                    else if (jp.Name == "dnsIP")
                    {
                        dnsIP = jp.Value.ToString();
                    }
                    else if (jp.Name == "sIP" || jp.Name == "serverIP")
                    {
                        if (jp.Name == "serverIP")
                        {
                            oldVersion = true;
                        }
                        serverIP = jp.Value.ToString();
                    }
                    else if (jp.Name == "sPort" || jp.Name == "serverPort")
                    {
                        if (jp.Name == "serverPort")
                        {
                            oldVersion = true;
                        }
                        serverPort = jp.Value.ToString();
                    }
                    else if (jp.Name == "sDomain" || jp.Name == "serverdomain")
                    {
                        if (jp.Name == "serverdomain")
                        {
                            oldVersion = true;
                        }
                        serverdomain = jp.Value.ToString();
                    }
                    else if (jp.Name == "sURL" || jp.Name == "serverURL")
                    {
                        if (jp.Name == "serverURL")
                        {
                            oldVersion = true;
                        }
                        serverURL = jp.Value.ToString();
                    }
                    else if (jp.Name == "SSID")
                    {
                        SSID = jp.Value.ToString();
                    }
                    else if (jp.Name == "wPwd")
                    {
                        wPwd = jp.Value.ToString();
                    }
                    else if (jp.Name == "APN")
                    {
                        APN = jp.Value.ToString();
                    }
                    else if (jp.Name == "Dial")
                    {
                        Dial = jp.Value.ToString();
                    }
                    else if (jp.Name == "lUser")
                    {
                        lUser = jp.Value.ToString();
                    }
                    else if (jp.Name == "lPwd")
                    {
                        lPwd = jp.Value.ToString();
                    }
                    else if (jp.Name == "Conn")
                    {
                        Conn = jp.Value.ToString();
                    }
                    else if (jp.Name == "AmpLmt" || jp.Name == "userOutCurrent")
                    {
                        if (jp.Name == "userOutCurrent")
                        {
                            oldVersion = true;
                        }
                        AmpLmt = jp.Value.ToString();
                    }
                    else if (jp.Name == "stopAmp" || jp.Name == "stopCurrent")
                    {
                        if (jp.Name == "stopCurrent")
                        {
                            oldVersion = true;
                        }
                        stopAmp = jp.Value.ToString();
                    }
                    else if (jp.Name == "stopHTemp" || jp.Name == "stopHighTemp")
                    {
                        if (jp.Name == "stopHighTemp")
                        {
                            oldVersion = true;
                        }
                        stopHTemp = jp.Value.ToString();
                    }
                    else if (jp.Name == "enTempCtl")
                    {
                        enTempCtl = jp.Value.ToString();
                    }
                    else if (jp.Name == "halfHTemp")
                    {
                        halfHTemp = jp.Value.ToString();
                    }
                    else if (jp.Name == "hTempLimit")
                    {
                        hTempLimit = jp.Value.ToString();
                    }
                    else if (jp.Name == "resumeTemp")
                    {
                        resumeTemp = jp.Value.ToString();
                    }
                    else if (jp.Name == "debug" || jp.Name == "debugLevel")
                    {
                        if (jp.Name == "debugLevel")
                        {
                            oldVersion = true;
                        }
                        debug = jp.Value.ToString();
                    }
                    else if (jp.Name == "tZone" || jp.Name == "timeZone")
                    {
                        if (jp.Name == "timeZone")
                        {
                            oldVersion = true;
                        }
                        tZone = jp.Value.ToString();
                    }
                    else if (jp.Name == "PSwap")
                    {
                        PSwap = jp.Value.ToString();
                    }
                    else if (jp.Name == "fwVer")
                    {
                        fwVer = jp.Value.ToString();
                    }
                    else if (jp.Name == "KEY1")
                    {
                        KEY1 = jp.Value.ToString();
                    }
                    else if (jp.Name == "KEY2")
                    {
                        KEY2 = jp.Value.ToString();
                    }
                    else if (jp.Name == "KEY3")
                    {
                        KEY3 = jp.Value.ToString();
                    }
                    else if (jp.Name == "swFunc")
                    {
                        swFunc = jp.Value.ToString();
                    }
                }
            }
        }

        public string Name() {
            return "["+endPoint.ToString() +"]["+ chargePointSerialNumber+ "]";
        }
    }
}
