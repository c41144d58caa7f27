/*
 * Exercises DataCenter on a local system and a federated one. Each system has a server, a recorder
 * and a camera, and the second server gets its own SystemUuid. The tests check that units under
 * the federated server are recognised as federated. They also look up federation sites by Uuid, or
 * by Guid.Empty for the root. IsFederated is asserted to need more than one federation site.
 * Duplicate checks are shown to pass over federated units while still catching local ones.
 */
using System;
using CommonLib.Channels;
using Xunit;
using static CommonLib.Tests.Registry;

namespace CommonLib.Tests {
    public class FederationTests {
        private readonly DataCenter m_DataCenter = new DataCenter();
        private readonly ManagementServer m_LocalServer = new ManagementServer(Guid.NewGuid(), Guid.Empty);
        private readonly ManagementServer m_FederatedServer = new ManagementServer(Guid.NewGuid(), Guid.Empty);
        private readonly Recorder m_LocalRecorder;
        private readonly Recorder m_FederatedRecorder;
        private readonly Camera m_LocalCamera;
        private readonly Camera m_FederatedCamera;

        public FederationTests() {
            // A fresh SystemUuid marks this server as part of another system, and the local server
            // keeps the default value.
            m_FederatedServer.SystemUuid = Guid.NewGuid();
            m_LocalRecorder = Recorder(m_LocalServer.Uuid, "10.0.1.2", 9000, "NR-16", "00:AA:BB:CC:00:01");
            m_FederatedRecorder = Recorder(m_FederatedServer.Uuid, "10.0.2.2", 9000, "NR-16", "00:AA:BB:CC:00:02");
            m_LocalCamera = Camera(m_LocalRecorder.Uuid, "10.0.1.3", 554, "00:AA:BB:CC:00:03");
            m_FederatedCamera = Camera(m_FederatedRecorder.Uuid, "10.0.2.3", 554, "00:AA:BB:CC:00:04");
            Add(m_DataCenter, m_LocalServer, m_LocalRecorder, m_LocalCamera, m_FederatedServer, m_FederatedRecorder, m_FederatedCamera);
        }

        [Fact]
        public void FederatedUnitsAndSitesAreFound() {
            FederationSiteInfo rootSite = new FederationSiteInfo(Guid.NewGuid(), Guid.Empty);
            FederationSiteInfo childSite = new FederationSiteInfo(Guid.NewGuid(), rootSite.Uuid);
            // The child site is added ahead of its root.
            Add(m_DataCenter, childSite, rootSite);

            Guid mgmt_uuid = Guid.Empty;
            // The recorder and camera under the federated server count as federated, while the
            // local camera does not. The test passes mgmt_uuid by ref but never reads it back.
            Assert.True(m_DataCenter.CheckFederatedUnit(m_FederatedCamera, ref mgmt_uuid));
            Assert.True(m_DataCenter.CheckFederatedUnit(m_FederatedRecorder, ref mgmt_uuid));
            Assert.False(m_DataCenter.CheckFederatedUnit(m_LocalCamera, ref mgmt_uuid));
            // Guid.Empty gives the root site, the one whose parent is Guid.Empty. A site's own
            // Uuid gives that site.
            Assert.Same(rootSite, m_DataCenter.GetFederationUnit(Guid.Empty));
            Assert.Same(childSite, m_DataCenter.GetFederationUnit(childSite.Uuid));
            Assert.True(m_DataCenter.IsFederated());
        }

        [Fact]
        public void DuplicateChecksPassOverFederatedUnits() {
            // Probes that copy a federated unit's address, port or MAC are not duplicates. The
            // same checks still catch copies of local units, as the last two asserts show.
            Assert.False(m_DataCenter.IsDuplicatedRecorder(Recorder(m_LocalServer.Uuid, "10.0.2.2", 9000)));
            Assert.False(m_DataCenter.IsDuplicatedRecorderEx(Recorder(m_LocalServer.Uuid, "10.9.9.9", 1, null, "00:AA:BB:CC:00:02")));
            Assert.False(m_DataCenter.IsDuplicatedCamera(Camera(m_FederatedRecorder.Uuid, "10.0.2.3", 554)));
            Assert.False(m_DataCenter.IsDuplicatedCameraEx(Camera(m_FederatedRecorder.Uuid, "10.0.2.3", 554)));
            Assert.False(m_DataCenter.IsDuplicatedCameraMAC(Camera(m_FederatedRecorder.Uuid, "10.9.9.9", 1, "00:AA:BB:CC:00:04")));
            Assert.False(m_DataCenter.IsDuplicatedCameraIP(Camera(m_FederatedRecorder.Uuid, "10.0.2.3", 554)));

            Assert.True(m_DataCenter.IsDuplicatedRecorder(Recorder(m_LocalServer.Uuid, "10.0.1.2", 9000)));
            Assert.True(m_DataCenter.IsDuplicatedCameraIP(Camera(m_LocalRecorder.Uuid, "10.0.1.3", 554)));
        }

        [Fact]
        public void OneFederationSiteAloneIsNotFederated() {
            // There are no sites to start with, and one site is still not enough for IsFederated.
            Assert.False(m_DataCenter.IsFederated());
            Add(m_DataCenter, new FederationSiteInfo(Guid.NewGuid(), Guid.Empty));
            Assert.False(m_DataCenter.IsFederated());
        }
    }
}
