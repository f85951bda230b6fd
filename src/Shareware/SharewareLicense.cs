/*
 * Wraps the eWeb SDK for licensing: update checks, serial-number activation, purchase, and
 * checking that a stored serial is valid and activated. Every call creates its own SDK object.
 * Each SDK return code is mapped onto a bool result and, for most outcomes, a message in the
 * caller's ref string. A successful ManualRegistration or Register writes the serial to the
 * registry under SerialNumber, where isRegistered and GetSerialNumber read it back later.
 * Activation must therefore happen before a registration check can pass.
 */
using eWebControl;

namespace pridaLia.Duplicate_Eliminator.Shareware
{
    public class SharewareLicense
    {
        const string publisherID = "YOUR_PUBLISHER_ID";
        const string eSellerID = "YOUR_ESELLER_ID";
        const string skuID = "YOUR_SKU_ID";
        const string previewID = "YOUR_PREVIEW_ID";
        const string activationID = "YOUR_ACTIVATION_ID";
        const string publisher_Key = "YOUR_PUBLISHER_KEY";
        const string couponID = "";

        /// <summary>
        /// Return codes from the SDK, which the switches below use to pick a message. eWeb_SUCCESS
        /// and the literal 0 used in some switches are the same value.
        /// </summary>
        const int eWeb_SUCCESS = 0;
        const int eWeb_ERROR_INTERNAL = -536870909;
        const int eWeb_ERROR_ENGINE_NOT_FOUND = -536805372;
        const int eWeb_ERROR_TRANSMISSION = -536739840;
        const int eWeb_ERROR_NETWORK = -536739838;
        const int eWeb_INFO_CURRENT_VERSION = 1610612743;
        const int eWeb_ERROR_ACT_ACTIVATION_ID_ERROR = -536543231;
        const int eWeb_ERROR_ACT_SN_SERIALNUMBER_ERROR = -536543228;
        const int eWeb_ERROR_ACT_SN_BAD = -536543226;
        const int eWeb_ERROR_ACT_SN_NOARTICLE = -536543225;
        const int eWeb_ERROR_ACT_SN_ACTIVATIONLIMIT = -536543224;
        const int eWeb_ERROR_ACT_SN_ALREADYUSED = -536543223;
        const int eWeb_ERROR_ACTIVATION_FAILED = -536543222;
        const int eWeb_ERROR_ACTIVATION_CANCEL = -536543220;
        const int eWeb_INFO_ALREADY_ACTIVATED = 537198593;

        public SharewareLicense()
        {
        }

        /// <summary>
        /// The result depends only on ConfirmEsellerate. responseStr is written only for some
        /// failures and is otherwise left as the caller passed it.
        /// </summary>
        public bool isRegistered(ref string responseStr)
        {
            if (ConfirmEsellerate(ref responseStr) == true)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns true only when the SDK reports success. The network and already-current codes
        /// set a message but return false. Any other code returns false with responseStr untouched.
        /// </summary>
        public bool CheckForUpdate(ref string responseStr) 
        {
            int retVal;
            bool res = false;

            IeWebSDK eWebSDK = new eWebSDKClass();
            //Check for new versions
            retVal = eWebSDK.eWeb_SilentCheckForUpdate(eSellerID, skuID, previewID, true, null);
            switch (retVal) 
            {
                case eWeb_ERROR_NETWORK:
                    responseStr = "No internet connection detected";
                    break;
                case eWeb_INFO_CURRENT_VERSION:
                    //The current version of your product is the most current available.
                    responseStr = "This is the most current version";
                    break;
                case eWeb_SUCCESS:
                    res = true;
                    break;
            }
            return res;
        }

        /// <summary>
        /// Makes the same SDK query as CheckForUpdate but reports nothing back. Every non-success
        /// code, including already-current, gives false.
        /// </summary>
        public bool SilentCheckForUpdate(){
            int retVal;
            bool res = false;

            IeWebSDK eWebSDK = new eWebSDKClass();
            // Check for new versions
            retVal = eWebSDK.eWeb_SilentCheckForUpdate( eSellerID, skuID, previewID, true, null );
            if (retVal == eWeb_SUCCESS)
            {
                res = true;
            }
            return res;
        }
        
        /// <summary>
        /// Activates a serial entered directly. Only a zero result stores it in the registry, so a
        /// failed attempt leaves any previously stored serial in place. Codes outside the listed
        /// cases return false without changing responseStr.
        /// </summary>
        public bool ManualRegistration(string serialNumber, ref string responseStr)
	    {
		    int retVal;
		    bool res = false;

            IeWebSDK eWebSDK = new eWebSDKClass();
            retVal = eWebSDK.eWeb_ActivateSerialNumber(publisherID, activationID, serialNumber, true);
            switch (retVal)
            {
                case (eWeb_ERROR_ENGINE_NOT_FOUND):
                    responseStr = "eSellerateEngine not found";
                    break;
                case eWeb_ERROR_ACTIVATION_FAILED:
                    responseStr = "The activation of Duplicate Eliminator did not complete successfully.";
                    break;
                case eWeb_ERROR_ACT_ACTIVATION_ID_ERROR:
                    responseStr = "Product activation for Duplicate Eliminator failed. Activation ID unknown.";
                    break;
                case eWeb_ERROR_ACT_SN_SERIALNUMBER_ERROR:
                    responseStr = "Product activation for Duplicate Eliminator failed. Unknown serial number.";
                    break;
                case eWeb_ERROR_ACT_SN_BAD:
                    responseStr = "Product activation for Duplicate Eliminator failed. Serial number is not valid.";
                    break;
                case eWeb_ERROR_ACT_SN_NOARTICLE:
                    responseStr = "Product activation for Duplicate Eliminator failed. Invalid order.";
                    break;
                case eWeb_ERROR_ACT_SN_ACTIVATIONLIMIT:
                    responseStr = "Product activation for Duplicate Eliminator failed. Serial number activation limit met.";
                    break;
                case eWeb_ERROR_ACT_SN_ALREADYUSED:
                    responseStr = "Product activation for Duplicate Eliminator failed. Serial number is not unique.";
                    break;
                case 0:
                    {
                        // Stored before success is reported so that later registration checks can
                        // read it.
                        Reg.WriteToRegistry(serialNumber, "SerialNumber");                        
                        responseStr = "Product activation successful.";
                        res = true;
                        break;
                    }
            }
            return res;
	    }

        /// <summary>
        /// Forwards to the two-argument overload, which performs the purchase.
        /// </summary>
        public bool Register(ref string responseStr)
        {
            bool res = false;
            res = Register(ref responseStr, "");
            return res;
        }

        public bool Register(ref string responseStr, string couponID)
        {
            int retVal;
            string serialNumber;
            string customerName;
            string city;
            string companyName;
            string country;
            string email;
            string isReg;
            bool res = false;
            string state, zip;

            IeWebSDK eWebSDK = new eWebSDKClass();
            eWebResultData eWebResultData = new eWebResultDataClass();
            // Starts the purchase with only the seller ID. Order details come back in
            // eWebResultData and are read only when the call returns 0.
            retVal = eWebSDK.eWeb_Purchase(eSellerID, null, null, null, null, null, null, null, null, eWebResultData);
            switch (retVal)
            {
                case eWeb_ERROR_ENGINE_NOT_FOUND:
                    responseStr = "eSellerateEngine not found";
                    break;
                case eWeb_ERROR_ACTIVATION_CANCEL:
                    responseStr = "Activation canceled.";
                    break;
                case eWeb_ERROR_INTERNAL:
                    responseStr = "Product activation for Duplicate Eliminator failed. Internal engine error.";
                    break;
                case eWeb_ERROR_ACTIVATION_FAILED:
                    responseStr = "The activation of Duplicate Eliminator did not complete successfully.";
                    break;
                case eWeb_ERROR_ACT_ACTIVATION_ID_ERROR:
                    responseStr = "Product activation for Duplicate Eliminator failed. Activation ID unknown.";
                    break;
                case eWeb_ERROR_ACT_SN_SERIALNUMBER_ERROR:
                    responseStr = "Product activation for Duplicate Eliminator failed. Unknown serial number.";
                    break;
                case eWeb_ERROR_ACT_SN_BAD:
                    responseStr = "Product activation for Duplicate Eliminator failed. Serial number is not valid.";
                    break;
                case eWeb_ERROR_ACT_SN_NOARTICLE:
                    responseStr = "Product activation for Duplicate Eliminator failed. Invalid order.";
                    break;
                case eWeb_ERROR_ACT_SN_ACTIVATIONLIMIT:
                    responseStr = "Product activation for Duplicate Eliminator failed. Serial number activation limit met.";
                    break;
                case eWeb_ERROR_ACT_SN_ALREADYUSED:
                    responseStr = "Product activation for Duplicate Eliminator failed. Serial number is not unique.";
                    break;
                case 0:
                    {
                        // Reads only the first order item, at index 0; any further items in the
                        // order are not read.
                        eWebResultData.eWeb_GetOrderItemsByIndex((short)0, out customerName, out companyName, out email, out country, out serialNumber, out city, out state, out zip, out isReg);
                        // A zero result counts as success only when the order carries a non-empty
                        // zip. Otherwise nothing is stored and false is returned.
                        if (zip != "")
                        {
                            Reg.WriteToRegistry(serialNumber, "SerialNumber");
                            responseStr = "Product activation successful.";
                            res = true;
                        }
                        else
                        {
                            responseStr = "Activation failed.";
                            res = false;
                        }
                        break;
                    }
                // Unlike ManualRegistration, unlisted codes still produce a message, with the raw
                // code embedded.
                default:
                    responseStr = string.Format("Product activation for Duplicate Eliminator failed. Unknown error {0}", retVal);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Returns whatever value is stored, without validating it.
        /// </summary>
        public static string GetSerialNumber()
        {
            return Reg.ReadFromRegistry("SerialNumber");
        }

        /// <summary>
        /// Works in two stages: an offline check of the stored serial, then an activation check
        /// that activates the serial if needed. A true result requires passing both. Example:
        /// validation returns a positive code, the serial begins with DUPELIM, and
        /// ValidateActivation returns the already-activated code. That code is mapped to 0, and the
        /// switch sets res to true.
        /// </summary>
        private bool ConfirmEsellerate(ref string responseStr) 
        {
            bool res = false;
            int retVal;
            string sn;
            string prefix;

            IeWebSDK eWebSDK = new eWebSDKClass();

            sn = Reg.ReadFromRegistry("SerialNumber");
            // Returns early without calling the SDK, leaving responseStr untouched.
            if (sn == "nonreg")
                return false;

            // A positive result counts as valid here. Zero or negative skips the activation stage,
            // giving false with no message.
            retVal = eWebSDK.eWeb_ValidateSerialNumber(sn, "", "", publisher_Key);
            prefix = "DUPELIM";
            // Requires the serial's first seven characters to be DUPELIM. Setting retVal to 0
            // skips the activation stage, so 0 means failure here even though it means success in
            // the switch below.
            if (retVal > 0 && sn.Substring(0, 7) != prefix)
            {
                responseStr = string.Format("Serial number prefix is incorrect- {0}", sn);
                retVal = 0;
            }
            if (retVal > 0)
            {
                retVal = eWebSDK.eWeb_ValidateActivation(publisherID, activationID, sn);
                // The already-activated code is folded into 0 so the switch reports success. Any
                // other non-zero result triggers a fresh activation attempt, whose code replaces
                // it.
                if (retVal == eWeb_INFO_ALREADY_ACTIVATED) //already validated
                    retVal = 0;
                else if (retVal != 0)
                    retVal = eWebSDK.eWeb_ActivateSerialNumber(publisherID, activationID, sn, false);
                // A value of 0 here means success, whether it came from an existing activation or
                // a new one. Unlisted codes fall to default, which embeds the raw value in the
                // message.
                switch (retVal)
                {
                    case eWeb_ERROR_ENGINE_NOT_FOUND:
                        responseStr = "eSellerateEngine not found";
                        break;
                    case eWeb_ERROR_TRANSMISSION:
                        responseStr = "Failure checking activation status. Connection failure";
                        break;
                    case eWeb_ERROR_ACTIVATION_FAILED:
                        responseStr = "The activation did not complete successfully.";
                        break;
                    case eWeb_ERROR_ACT_ACTIVATION_ID_ERROR:
                        responseStr = "Failure checking activation status. Activation ID unknown.";
                        break;
                    case eWeb_ERROR_ACT_SN_SERIALNUMBER_ERROR:
                        responseStr = "Failure checking activation status. Unknown serial number.";
                        break;
                    case eWeb_ERROR_ACT_SN_BAD:
                        responseStr = "Failure checking activation status. Serial number is not valid.";
                        break;
                    case eWeb_ERROR_ACT_SN_NOARTICLE:
                        responseStr = "Failure checking activation status. Invalid order.";
                        break;
                    case eWeb_ERROR_ACT_SN_ACTIVATIONLIMIT:
                        responseStr = "Failure checking activation status. Serial number activation limit met.";
                        break;
                    case eWeb_ERROR_ACT_SN_ALREADYUSED:
                        responseStr = "Failure checking activation status. Serial number is not unique.";
                        break;
                    case 0:
                        res = true;
                        break;
                    default:
                        responseStr = string.Format("Failure checking activation status.- {0}", retVal);
                        break;
                }
            }
            return res;
        }
    }
}
