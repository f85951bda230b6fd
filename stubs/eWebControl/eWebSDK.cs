// Stand-in for the eSellerate engine, the billing, licence and update service that the program's
// Shareware code calls and that can't be had here. It holds only the members SharewareLicense
// calls. Every licence call refuses, a purchase answers unpaid, and the update check answers that
// there is no network; no key, setting or date changes that.

namespace eWebControl
{
    public interface IeWebSDK
    {
        int eWeb_SilentCheckForUpdate(string eSellerID, string skuID, string previewID, bool silent, string reserved);
        int eWeb_ActivateSerialNumber(string publisherID, string activationID, string serialNumber, bool showUI);
        int eWeb_Purchase(string eSellerID, string skuRefNum, string previewCertificate, string layoutCertificate,
            string affiliateID, string couponID, string commandLine, string reserved1, string reserved2, eWebResultData result);
        int eWeb_ValidateSerialNumber(string serialNumber, string nameBasedKey, string extraDataKey, string publisherKey);
        int eWeb_ValidateActivation(string publisherID, string activationID, string serialNumber);
    }

    public interface eWebResultData
    {
        void eWeb_GetOrderItemsByIndex(short index, out string customerName, out string companyName, out string email,
            out string country, out string serialNumber, out string city, out string state, out string zip, out string isRegistered);
    }

    public class eWebSDKClass : IeWebSDK
    {
        private const int ERROR_NETWORK = -536739838;
        private const int ERROR_ACT_SN_BAD = -536543226;
        private const int ERROR_ACTIVATION_CANCEL = -536543220;

        public int eWeb_SilentCheckForUpdate(string eSellerID, string skuID, string previewID, bool silent, string reserved)
        {
            return ERROR_NETWORK;
        }

        public int eWeb_ActivateSerialNumber(string publisherID, string activationID, string serialNumber, bool showUI)
        {
            return ERROR_ACT_SN_BAD;
        }

        public int eWeb_Purchase(string eSellerID, string skuRefNum, string previewCertificate, string layoutCertificate,
            string affiliateID, string couponID, string commandLine, string reserved1, string reserved2, eWebResultData result)
        {
            return ERROR_ACTIVATION_CANCEL;
        }

        /// <summary>
        /// 0 means not valid.
        /// </summary>
        public int eWeb_ValidateSerialNumber(string serialNumber, string nameBasedKey, string extraDataKey, string publisherKey)
        {
            return 0;
        }

        public int eWeb_ValidateActivation(string publisherID, string activationID, string serialNumber)
        {
            return ERROR_ACT_SN_BAD;
        }
    }

    /// <summary>
    /// No purchase is ever made here, so there are no order items: every field comes back empty.
    /// </summary>
    public class eWebResultDataClass : eWebResultData
    {
        public void eWeb_GetOrderItemsByIndex(short index, out string customerName, out string companyName, out string email,
            out string country, out string serialNumber, out string city, out string state, out string zip, out string isRegistered)
        {
            customerName = companyName = email = country = serialNumber = city = state = zip = isRegistered = "";
        }
    }
}
