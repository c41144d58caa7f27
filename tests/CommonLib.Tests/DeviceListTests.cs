/*
 * Reads a nested JSON device-list document with System.Text.Json into MEDIAGATEWAY. It checks a
 * field at each level: the gateway's name and port, the one device-info entry with its broadcast
 * type and device, and the two cameras.
 */
using System.Text.Json;
using Xunit;

namespace CommonLib.Tests {
    public class DeviceListTests {
        [Fact]
        public void DeviceListDocumentIsReadFromJson() {
            const string json = @"{
                ""UID"": 1, ""Name"": ""Gateway"", ""Address"": ""gateway.example"", ""Port"": 7000,
                ""DEVICEINFOLIST"": [ {
                    ""BROADCASTTYPE"": 2,
                    ""DEVICE"": { ""UID"": 10, ""ParentUID"": 1, ""ModelName"": ""NR-16"", ""DevicePort"": 9000 },
                    ""CAMERA"": [
                        { ""UID"": 11, ""ParentUID"": 10, ""Name"": ""Gate"", ""Angle"": 90.5, ""EXTENTION"": {} },
                        { ""UID"": 12, ""ParentUID"": 10, ""Name"": ""Lobby"" }
                    ]
                } ]
            }";

            // By default System.Text.Json matches keys case-sensitively, so the JSON keys are
            // written exactly as the property names.
            MEDIAGATEWAY gateway = JsonSerializer.Deserialize<MEDIAGATEWAY>(json);

            Assert.Equal("Gateway", gateway.Name);
            Assert.Equal(7000, gateway.Port);
            DEVICEINFO info = Assert.Single(gateway.DEVICEINFOLIST);
            Assert.Equal(2, info.BROADCASTTYPE);
            Assert.Equal("NR-16", info.DEVICE.ModelName);
            Assert.Equal(9000, info.DEVICE.DevicePort);
            Assert.Equal(new long[] { 11, 12 }, new[] { info.CAMERA[0].UID, info.CAMERA[1].UID });
            Assert.Equal("Lobby", info.CAMERA[1].Name);
            // The expected value 90.5f is exact in binary, so a plain equality check holds.
            Assert.Equal(90.5f, info.CAMERA[0].Angle);
            // An empty EXTENTION object still gives a non-null value, while the camera that lacks
            // the key gets null.
            Assert.NotNull(info.CAMERA[0].EXTENTION);
            Assert.Null(info.CAMERA[1].EXTENTION);
        }
    }
}
