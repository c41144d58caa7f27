/*
 * Exercises the DataCenter channel tree on a chain of server, site, recorder and two cameras.
 * xUnit builds a new instance for each test, so every test starts from an empty DataCenter. Each
 * test adds units through Registry.Add and checks lookups, parent walks, type filters and subtree
 * listings. It then asserts how updates and deletions change later queries. Special cases cover a
 * child added before its parent, a Uuid added again with the same or another type, the placeholder
 * config that comes and goes with a management server, and a node that names itself as its own
 * parent.
 */
using System;
using System.Collections.Generic;
using CommonLib.Channels;
using Xunit;
using static CommonLib.Tests.Registry;

namespace CommonLib.Tests {
    public class ChannelTreeTests {
        private readonly DataCenter m_DataCenter = new DataCenter();
        private readonly ManagementServer m_Server = new ManagementServer(Guid.NewGuid(), Guid.Empty);
        private readonly Site m_Site;
        private readonly Recorder m_Recorder;
        private readonly Camera m_Camera1;
        private readonly Camera m_Camera2;

        public ChannelTreeTests() {
            m_Site = new Site(Guid.NewGuid(), m_Server.Uuid);
            m_Recorder = new Recorder(Guid.NewGuid(), m_Site.Uuid);
            m_Camera1 = new Camera(Guid.NewGuid(), m_Recorder.Uuid);
            m_Camera2 = new Camera(Guid.NewGuid(), m_Recorder.Uuid);
        }

        [Fact]
        public void ChannelTreeIsBuiltQueriedUpdatedAndPruned() {
            Add(m_DataCenter, m_Server, m_Site, m_Recorder, m_Camera1, m_Camera2);

            // The subtree is expected in depth-first order: the queried node first, then each
            // parent ahead of its children.
            Assert.Equal(new BaseUnit[] { m_Server, m_Site, m_Recorder, m_Camera1, m_Camera2 }, m_DataCenter.GetChannelWithSubChannels(m_Server.Uuid));
            Assert.Same(m_Site, m_DataCenter.GetChannel(m_Site.Uuid));
            Assert.Equal(m_Recorder.Uuid, m_DataCenter.GetParentUuid(m_Camera1.Uuid));
            Assert.Same(m_Recorder, m_DataCenter.GetParentChannel(m_Camera1.Uuid));
            Assert.Equal(Uuids(m_Camera1, m_Camera2), Uuids(m_DataCenter.GetChannelList(CHANNEL_TYPE.CAMERA)));
            Assert.Equal(Uuids(m_Camera1, m_Camera2), Uuids(m_DataCenter.GetChannelsByParentUuid(m_Recorder.Uuid)));
            // Both children of the recorder are cameras, so filtering them by RECORDER yields
            // nothing.
            Assert.Empty(m_DataCenter.GetChannelsByParentUuid(m_Recorder.Uuid, CHANNEL_TYPE.RECORDER));
            List<BaseUnit> lstSub = new List<BaseUnit>();
            // GetSubChannels fills the list with CAMERA descendants of the site, so it reaches
            // past the recorder that lies between them.
            m_DataCenter.GetSubChannels(m_Site.Uuid, ref lstSub, CHANNEL_TYPE.CAMERA);
            Assert.Equal(Uuids(m_Camera1, m_Camera2), Uuids(lstSub));
            Assert.Equal(5, m_DataCenter.GetAllChannelList().Count);
            Assert.Same(m_Server, m_DataCenter.FindParentChannel(m_Camera1.Uuid, CHANNEL_TYPE.MANAGEMENT_SERVER));

            // The new object reuses the recorder's Uuid. After the update, the subtree starts with
            // the new object but still lists both cameras, so the children stay linked.
            Recorder newRecorder = new Recorder(m_Recorder.Uuid, m_Site.Uuid);
            m_DataCenter.UpdateChannels(new List<BaseUnit>() { newRecorder });
            Assert.Equal(new BaseUnit[] { newRecorder, m_Camera1, m_Camera2 }, m_DataCenter.GetChannelWithSubChannels(m_Recorder.Uuid));

            m_DataCenter.DeleteChannels(new List<BaseUnit>() { m_Camera2 });
            Assert.Null(m_DataCenter.GetChannel(m_Camera2.Uuid));
            // Removing the site with its subtree takes away the recorder and camera1 too, which
            // leaves only the server.
            m_DataCenter.DeleteChannelWithSubChannels(m_Site.Uuid);
            Assert.Equal(new BaseUnit[] { m_Server }, m_DataCenter.GetAllChannelList());
        }

        [Fact]
        public void ChildAddedBeforeItsParentIsLinkedWhenTheParentComes() {
            Add(m_DataCenter, m_Camera1, m_Server, m_Site);
            // Without its recorder, camera1 has no path up to the server, so the search gives
            // null.
            Assert.Null(m_DataCenter.FindParentChannel(m_Camera1.Uuid, CHANNEL_TYPE.MANAGEMENT_SERVER));

            // Adding the recorder later links camera1 into the full chain, as the next two asserts
            // show.
            Add(m_DataCenter, m_Recorder);

            Assert.Equal(new BaseUnit[] { m_Server, m_Site, m_Recorder, m_Camera1 }, m_DataCenter.GetChannelWithSubChannels(m_Server.Uuid));
            Assert.Same(m_Server, m_DataCenter.FindParentChannel(m_Camera1.Uuid, CHANNEL_TYPE.MANAGEMENT_SERVER));
        }

        [Fact]
        public void UnitAddedAgainIsUpdatedInPlaceOrReplacedWhenItsTypeChanges() {
            Add(m_DataCenter, m_Site, m_Recorder, m_Camera1);

            Recorder sameType = new Recorder(m_Recorder.Uuid, m_Site.Uuid);
            // Adding a unit again with the same type and Uuid swaps in the new object where the
            // old one stood, so the subtree keeps camera1.
            Add(m_DataCenter, sameType);
            Assert.Equal(new BaseUnit[] { m_Site, sameType, m_Camera1 }, m_DataCenter.GetChannelWithSubChannels(m_Site.Uuid));

            Site otherType = new Site(m_Recorder.Uuid, m_Site.Uuid);
            // A Site under the recorder's Uuid replaces it. It leaves the RECORDER list, yet
            // camera1 stays beneath that Uuid.
            Add(m_DataCenter, otherType);
            Assert.Same(otherType, m_DataCenter.GetChannel(m_Recorder.Uuid));
            Assert.Empty(m_DataCenter.GetChannelList(CHANNEL_TYPE.RECORDER));
            Assert.Equal(new BaseUnit[] { m_Site, otherType, m_Camera1 }, m_DataCenter.GetChannelWithSubChannels(m_Site.Uuid));
        }

        [Fact]
        public void ManagementServerPlaceholderConfigComesAndGoesWithIt() {
            Add(m_DataCenter, m_Server);
            // Adding a management server also makes GetConfig return a config of type NONE under
            // the server's Uuid. Deleting the server removes that config again.
            Assert.Equal(CONFIGURATION_TYPE.NONE, m_DataCenter.GetConfig(m_Server.Uuid).ConfigType);

            m_DataCenter.DeleteChannel(m_Server.Uuid);

            Assert.Null(m_DataCenter.GetConfig(m_Server.Uuid));
        }

        [Fact]
        public void DeleteChannelWithSubChannelsLeavesNoDescendantInTheIndex() {
            Add(m_DataCenter, m_Server, m_Site, m_Recorder, m_Camera1, m_Camera2);

            m_DataCenter.DeleteChannelWithSubChannels(m_Site.Uuid);

            Assert.Equal(new BaseUnit[] { m_Server }, m_DataCenter.GetAllChannelList());
            // The index by parent must no longer list cameras under the deleted recorder's Uuid.
            Assert.Empty(m_DataCenter.GetChannelsByParentUuid(m_Recorder.Uuid));
            Assert.Equal(new BaseUnit[] { m_Server }, m_DataCenter.GetChannelWithSubChannels(m_Server.Uuid));
        }

        [Fact]
        public void SelfParentedNodeEndsTheWalkUpAndIsNotItsOwnChild() {
            Recorder root = new Recorder(Guid.NewGuid(), Guid.Empty);
            // The root names itself as its parent.
            root.ParentUuid = root.Uuid;
            Camera camera = new Camera(Guid.NewGuid(), root.Uuid);
            Add(m_DataCenter, root, camera);

            // The upward search ends with null rather than looping on the self-parented root.
            Assert.Null(m_DataCenter.FindParentChannel(camera.Uuid, CHANNEL_TYPE.MANAGEMENT_SERVER));
            // Asking for CAMERA returns the camera itself, which shows that the search includes
            // the starting node.
            Assert.Same(camera, m_DataCenter.FindParentChannel(camera.Uuid, CHANNEL_TYPE.CAMERA));
            // The root is listed once and is not taken to be its own child.
            Assert.Equal(new BaseUnit[] { root, camera }, m_DataCenter.GetChannelWithSubChannels(root.Uuid));
        }
    }
}
