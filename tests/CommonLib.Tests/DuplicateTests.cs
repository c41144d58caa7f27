/*
 * Checks DataCenter's duplicate tests for components, recorders and cameras against one registered
 * server, recorder and camera. Registry helpers build each probe with an address, a port and,
 * where given, a model type and a MAC. Each probe changes one field to show what each check
 * matches on. Further cases show that DDNS connect types pass every check except the IP-only one.
 * Cameras are compared only with active siblings under the same parent, and a camera never matches
 * its own entry.
 */
using System;
using CommonLib.Channels;
using Xunit;
using static CommonLib.Tests.Registry;

namespace CommonLib.Tests {
    public class DuplicateTests {
        private readonly DataCenter m_DataCenter = new DataCenter();
        private readonly ManagementServer m_Server = new ManagementServer(Guid.NewGuid(), Guid.Empty);
        private readonly Recorder m_Recorder;
        private readonly Camera m_Camera;

        public DuplicateTests() {
            m_Server.NetInfo.SetAddress(ADDRESS_TYPE.TCP, "10.0.0.1", 8000);
            m_Recorder = Recorder(m_Server.Uuid, "10.0.0.2", 9000, "NR-16", "00:AA:BB:CC:DD:01");
            m_Camera = Camera(m_Recorder.Uuid, "10.0.0.3", 554, "00:AA:BB:CC:DD:02");
            Add(m_DataCenter, m_Server, m_Recorder, m_Camera);
        }

        [Fact]
        public void EachCheckFindsTheRegisteredUnit() {
            ManagementServer server = new ManagementServer(Guid.NewGuid(), Guid.Empty);
            server.NetInfo.SetAddress(ADDRESS_TYPE.TCP, "10.0.0.1", 8000);
            // A component is a duplicate when both address and port match. One port off is enough
            // to make it unique.
            Assert.True(m_DataCenter.IsDuplicatedComponent(server));
            server.NetInfo.SetAddress(ADDRESS_TYPE.TCP, "10.0.0.1", 8001);
            Assert.False(m_DataCenter.IsDuplicatedComponent(server));

            Assert.True(m_DataCenter.IsDuplicatedRecorder(Recorder(m_Server.Uuid, "10.0.0.2", 9000)));
            // The Ex check for recorders matches on MAC, ignoring letter case, even when address
            // and port differ.
            Assert.True(m_DataCenter.IsDuplicatedRecorderEx(Recorder(m_Server.Uuid, "10.9.9.9", 1, null, "00:aa:bb:cc:dd:01")));
            // The same address and port without a MAC is not a duplicate for the Ex check.
            Assert.False(m_DataCenter.IsDuplicatedRecorderEx(Recorder(m_Server.Uuid, "10.0.0.2", 9000)));

            Assert.True(m_DataCenter.IsDuplicatedCamera(Camera(m_Recorder.Uuid, "10.0.0.3", 554)));
            Assert.False(m_DataCenter.IsDuplicatedCamera(Camera(m_Recorder.Uuid, "10.0.0.3", 555)));
            // IsDuplicatedCamera also matches on MAC alone, ignoring case.
            Assert.True(m_DataCenter.IsDuplicatedCamera(Camera(m_Recorder.Uuid, "10.9.9.9", 1, "00:aa:bb:cc:dd:02")));
            // The Ex check matches a camera on address even when the port differs.
            Assert.True(m_DataCenter.IsDuplicatedCameraEx(Camera(m_Recorder.Uuid, "10.0.0.3", 555)));
            Assert.True(m_DataCenter.IsDuplicatedCameraMAC(Camera(m_Recorder.Uuid, "10.9.9.9", 1, "00:aa:bb:cc:dd:02")));
            Assert.True(m_DataCenter.IsDuplicatedCameraIP(Camera(m_Recorder.Uuid, "10.0.0.3", 555)));
            // The IP check compares the address only, so another address with the same port is not
            // a duplicate.
            Assert.False(m_DataCenter.IsDuplicatedCameraIP(Camera(m_Recorder.Uuid, "10.0.0.4", 554)));
        }

        [Fact]
        public void DdnsConnectTypesAreNeverDuplicatesExceptForTheIpCheck() {
            // For each DDNS connect type, every check gives false even when address, port and MAC
            // all match. The one exception is IsDuplicatedCameraIP.
            foreach (CONNECT_TYPE type in new[] { CONNECT_TYPE.DALBEREX_DDNS, CONNECT_TYPE.S1_DDNS, CONNECT_TYPE.QUAVILOR_DDNS }) {
                Recorder recorder = Recorder(m_Server.Uuid, "10.0.0.2", 9000, "NR-16", "00:AA:BB:CC:DD:01");
                recorder.NetInfo.m_nConnectType = type;
                Assert.False(m_DataCenter.IsDuplicatedRecorder(recorder));
                Assert.False(m_DataCenter.IsDuplicatedRecorderEx(recorder));

                Camera camera = Camera(m_Recorder.Uuid, "10.0.0.3", 554, "00:AA:BB:CC:DD:02");
                camera.NetInfo.m_nConnectType = type;
                Assert.False(m_DataCenter.IsDuplicatedCamera(camera));
                Assert.False(m_DataCenter.IsDuplicatedCameraEx(camera));
                Assert.False(m_DataCenter.IsDuplicatedCameraMAC(camera));
                Assert.True(m_DataCenter.IsDuplicatedCameraIP(camera));
            }
        }

        [Fact]
        public void DeactivatedCameraAndCameraUnderAnotherParentAreNotCompared() {
            Recorder other = Recorder(m_Server.Uuid, "10.0.0.5", 9000);
            Add(m_DataCenter, other);
            // A camera matches only siblings under the same parent, so identical fields under
            // another recorder are not duplicates.
            Assert.False(m_DataCenter.IsDuplicatedCamera(Camera(other.Uuid, "10.0.0.3", 554, "00:AA:BB:CC:DD:02")));
            Assert.False(m_DataCenter.IsDuplicatedCameraEx(Camera(other.Uuid, "10.0.0.3", 554)));

            // Once the registered camera is deactivated, it is skipped by the comparison.
            m_Camera.Capability = ENTITY_CAPABILITY.DEACTIVATE;
            Assert.False(m_DataCenter.IsDuplicatedCamera(Camera(m_Recorder.Uuid, "10.0.0.3", 554, "00:AA:BB:CC:DD:02")));
            Assert.False(m_DataCenter.IsDuplicatedCameraEx(Camera(m_Recorder.Uuid, "10.0.0.3", 554)));
        }

        [Fact]
        public void MacAndIpChecksPassOverTheCamerasOwnEntry() {
            // Checking the registered camera itself passes over its own entry.
            Assert.False(m_DataCenter.IsDuplicatedCameraMAC(m_Camera));
            Assert.False(m_DataCenter.IsDuplicatedCameraIP(m_Camera));

            Camera twin = Camera(m_Recorder.Uuid, "10.0.0.3", 556, "00:AA:BB:CC:DD:02");
            // A twin with the same MAC and address but another port makes both checks on the
            // original camera true.
            Add(m_DataCenter, twin);
            Assert.True(m_DataCenter.IsDuplicatedCameraMAC(m_Camera));
            Assert.True(m_DataCenter.IsDuplicatedCameraIP(m_Camera));
        }

        [Fact]
        public void RecordersMatchOnAddressWithEitherPortOrModelType() {
            // A recorder matches on address plus either port or model type. If both differ, or the
            // address differs, it is not a duplicate.
            Assert.True(m_DataCenter.IsDuplicatedRecorder(Recorder(m_Server.Uuid, "10.0.0.2", 9001, "NR-16")));
            Assert.True(m_DataCenter.IsDuplicatedRecorder(Recorder(m_Server.Uuid, "10.0.0.2", 9000, "NR-32")));
            Assert.False(m_DataCenter.IsDuplicatedRecorder(Recorder(m_Server.Uuid, "10.0.0.2", 9001, "NR-32")));
            Assert.False(m_DataCenter.IsDuplicatedRecorder(Recorder(m_Server.Uuid, "10.0.0.9", 9000, "NR-16")));
        }
    }
}
