/*
 * Pins the JSON contract of each request type and of the reply, so a renamed, added or reordered
 * property fails here.
 */
using System;
using System.Linq;
using System.Text.Json;
using telratro.Entity;
using Xunit;

namespace telratro.Tests
{
    public class FieldsTests
    {
        /// <summary>
        /// A default instance is serialized, so properties left null still appear under their wire
        /// names, in emitted order.
        /// </summary>
        private static string[] WireNames(Type type)
        {
            string json = JsonSerializer.Serialize(Activator.CreateInstance(type), type);
            return JsonDocument.Parse(json).RootElement.EnumerateObject().Select(p => p.Name).ToArray();
        }

        [Theory]
        [InlineData(typeof(PingTest), "tranType")]
        [InlineData(typeof(QRSale), "storeID", "tranType", "amount", "tips", "uniqueTranNumber", "qrContent")]
        [InlineData(typeof(QRVoid), "storeID", "tranType", "uniqueTranNumber", "traceNumber")]
        [InlineData(typeof(QRRefund), "storeID", "tranType", "amount", "tips", "uniqueTranNumber", "traceNumber")]
        [InlineData(typeof(DownloadKey), "tranType")]
        [InlineData(typeof(CardSale), "storeID", "tranType", "amount", "discountAmount", "isDiscounted", "tips", "uniqueTranNumber")]
        [InlineData(typeof(CardVoid), "storeID", "tranType", "invoiceNumber")]
        [InlineData(typeof(CardSettlement), "storeID", "tranType", "niiName")]
        public void CableRequestCarriesExactlyItsFields(Type request, params string[] fields)
        {
            // Array equality compares position too, so the expected names must match the declared
            // order.
            Assert.Equal(fields, WireNames(request));
        }

        [Theory]
        [InlineData(typeof(PingTest), typeof(PingTestWiFi))]
        [InlineData(typeof(QRSale), typeof(QRSaleWiFi))]
        [InlineData(typeof(QRVoid), typeof(QRVoidWiFi))]
        [InlineData(typeof(QRRefund), typeof(QRRefundWiFi))]
        [InlineData(typeof(DownloadKey), typeof(DownloadKeyWiFi))]
        [InlineData(typeof(CardSale), typeof(CardSaleWiFi))]
        [InlineData(typeof(CardVoid), typeof(CardVoidWiFi))]
        [InlineData(typeof(CardSettlement), typeof(CardSettlementWiFi))]
        public void WiFiFormAddsOnlyAddressAndPortToItsTwin(Type cable, Type wifi)
        {
            // Both lists are sorted ordinally because the WiFi type may place its two extra fields
            // anywhere; for PingTest both sides become tranType, wifiIP, wifiPort.
            string[] expected = WireNames(cable).Concat(new[] { "wifiIP", "wifiPort" }).OrderBy(n => n, StringComparer.Ordinal).ToArray();
            Assert.Equal(expected, WireNames(wifi).OrderBy(n => n, StringComparer.Ordinal).ToArray());
        }

        [Fact]
        public void ReplyKeepsCodeAndMessageOnly()
        {
            // The unmapped invoiceNumber key is skipped by the default deserializer, so its
            // presence must not break reading the two kept fields.
            ResponseTest reply = JsonSerializer.Deserialize<ResponseTest>(
                "{\"responseCode\":\"00\",\"responseMessage\":\"APPROVED\",\"invoiceNumber\":\"000123\"}");
            Assert.Equal("00", reply.responseCode);
            Assert.Equal("APPROVED", reply.responseMessage);
        }
    }
}
