/*
 * Defines plain data shapes, each a class of string properties with no logic, constructors or
 * validation. Every class except ResponseTest carries tranType. Each class ending in WiFi repeats
 * its partner's properties in the same order and adds wifiIP and wifiPort. The classes share no
 * base type, so a property added to one of a pair must be added to the other by hand. Unset
 * properties stay null, since none has an initializer.
 */
namespace telratro.Entity
{
    /// <summary>
    /// ResponseTest is the only class without tranType and holds just a code and a message, both as
    /// strings.
    /// </summary>
    internal class ResponseTest
    {
        public string responseCode { get; set; }
        public string responseMessage { get; set; }
    }

    internal class PingTest
    {
        public string tranType { get; set; }
    }

    internal class PingTestWiFi
    {
        public string tranType { get; set; }
        public string wifiIP { get; set; }
        public string wifiPort { get; set; }
    }

    /// <summary>
    /// QRVoid carries uniqueTranNumber and traceNumber, while CardVoid carries invoiceNumber
    /// instead.
    /// </summary>
    internal class QRVoid
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string uniqueTranNumber { get; set; }
        public string traceNumber { get; set; }
    }

    internal class QRRefund
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        /// <summary>
        /// Amount and tips are strings, so nothing here checks their format; whatever code fills
        /// them decides it.
        /// </summary>
        public string amount { get; set; }
        public string tips { get; set; }
        public string uniqueTranNumber { get; set; }
        public string traceNumber { get; set; }
    }

    internal class QRVoidWiFi
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string uniqueTranNumber { get; set; }
        public string traceNumber { get; set; }
        public string wifiIP { get; set; }
        public string wifiPort { get; set; }
    }

    /// <summary>
    /// QRSale carries qrContent and no traceNumber, while the card sale classes carry discount
    /// fields instead.
    /// </summary>
    internal class QRSale
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string amount { get; set; }
        public string tips { get; set; }
        public string uniqueTranNumber { get; set; }
        public string qrContent { get; set; }
    }

    internal class QRRefundWiFi
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string amount { get; set; }
        public string tips { get; set; }
        public string uniqueTranNumber { get; set; }
        public string traceNumber { get; set; }
        public string wifiIP { get; set; }
        public string wifiPort { get; set; }
    }

    internal class QRSaleWiFi
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string amount { get; set; }
        public string tips { get; set; }
        public string uniqueTranNumber { get; set; }
        public string qrContent { get; set; }
        public string wifiIP { get; set; }
        public string wifiPort { get; set; }
    }

    internal class DownloadKey
    {
        public string tranType { get; set; }
    }

    internal class DownloadKeyWiFi
    {
        public string tranType { get; set; }
        public string wifiIP { get; set; }
        public string wifiPort { get; set; }
    }

    internal class CardSaleWiFi
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string amount { get; set; }
        public string discountAmount { get; set; }
        /// <summary>
        /// isDiscounted is a string rather than a bool, so any text or null can be set.
        /// </summary>
        public string isDiscounted { get; set; }
        public string tips { get; set; }
        public string uniqueTranNumber { get; set; }
        public string wifiIP { get; set; }
        public string wifiPort { get; set; }
    }

    internal class CardSale
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string amount { get; set; }
        public string discountAmount { get; set; }
        public string isDiscounted { get; set; }
        public string tips { get; set; }
        public string uniqueTranNumber { get; set; }
    }

    /// <summary>
    /// Settlement classes carry niiName beside storeID and have no amount or tips fields.
    /// </summary>
    internal class CardSettlement
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string niiName { get; set; }
    }

    internal class CardSettlementWiFi
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string niiName { get; set; }
        public string wifiIP { get; set; }
        public string wifiPort { get; set; }
    }

    internal class CardVoidWiFi
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string invoiceNumber { get; set; }
        public string wifiIP { get; set; }
        public string wifiPort { get; set; }
    }

    /// <summary>
    /// CardVoid holds only invoiceNumber besides storeID and tranType and, unlike CardSale, has no
    /// uniqueTranNumber.
    /// </summary>
    internal class CardVoid
    {
        public string storeID { get; set; }
        public string tranType { get; set; }
        public string invoiceNumber { get; set; }
    }




}
