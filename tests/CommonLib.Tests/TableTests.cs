/*
 * Checks DataCenter's site, layout and event tables against a ManagementServer, Site, Recorder and
 * Camera chain built fresh for each test. Site and layout tables are keyed by Uuid, and adding
 * under a Uuid already in use replaces the earlier table. UpdateSiteTable applies a SiteTableInfo
 * change to the table its Uuid names. GetTopSite finds the site from the server or from a camera
 * below it, and EvtTable returns one instance across reads.
 */
using System;
using System.Collections.Generic;
using CommonLib.Channels;
using Xunit;
using static CommonLib.Tests.Registry;

namespace CommonLib.Tests {
    public class TableTests {
        private readonly DataCenter m_DataCenter = new DataCenter();
        private readonly ManagementServer m_Server = new ManagementServer(Guid.NewGuid(), Guid.Empty);
        private readonly Site m_Site;
        private readonly Recorder m_Recorder;
        private readonly Camera m_Camera;

        public TableTests() {
            m_Site = new Site(Guid.NewGuid(), m_Server.Uuid);
            m_Recorder = new Recorder(Guid.NewGuid(), m_Site.Uuid);
            m_Camera = new Camera(Guid.NewGuid(), m_Recorder.Uuid);
            Add(m_DataCenter, m_Server, m_Site, m_Recorder, m_Camera);
        }

        /// <summary>
        /// Builds a change for table tableUuid that adds or removes the given node Uuids under
        /// parentNode, marking each node as a camera; the nodes need not be registered units.
        /// </summary>
        private static SiteTableInfo Change(Guid tableUuid, SiteTableInfo.OPERATION operation, Guid parentNode, params Guid[] nodes) {
            SiteTableInfo info = new SiteTableInfo() { Uuid = tableUuid, Operation = operation, ParentNodeGuid = parentNode };
            foreach (Guid node in nodes) {
                info.ChannelNodeList.Add(new SiteTableInfo.ChannelAssignInfo() { ChannelNodeGuid = node, ChannelType = CHANNEL_TYPE.CAMERA });
            }
            return info;
        }

        [Fact]
        public void SiteTablesAreKeptChangedAndDropped() {
            Guid uuid = Guid.NewGuid();
            m_DataCenter.AddSiteTable(uuid, new SiteTable());
            SiteTable table = new SiteTable();
            // The same Uuid again, so the second table replaces the first and is the only one
            // returned below.
            m_DataCenter.AddSiteTable(uuid, table);
            Assert.Same(table, m_DataCenter.GetSiteTable(uuid));
            Assert.Equal(new[] { table }, m_DataCenter.GetAllSiteTable());

            m_DataCenter.UpdateSiteTable(Change(uuid, SiteTableInfo.OPERATION.ADD, m_Site.Uuid, m_Camera.Uuid));
            // The ADD entry is stored in table.m_lstNode, keyed by the camera's Uuid, with the
            // site as its parent.
            Assert.Equal(m_Site.Uuid, table.m_lstNode[m_Camera.Uuid].m_ParentUuid);

            m_DataCenter.DeleteSiteTable(uuid);
            Assert.Null(m_DataCenter.GetSiteTable(uuid));
            Assert.Empty(m_DataCenter.GetAllSiteTable());
        }

        [Fact]
        public void UpdateSiteTableAddsUnderTheParentRemovesAndIgnoresNone() {
            Guid uuid = Guid.NewGuid();
            SiteTable table = new SiteTable();
            m_DataCenter.AddSiteTable(uuid, table);
            Guid node1 = Guid.NewGuid(), node2 = Guid.NewGuid(), parent = Guid.NewGuid();

            // Two nodes under one parent give two entries, each with that parent and the CAMERA
            // type set by Change.
            m_DataCenter.UpdateSiteTable(Change(uuid, SiteTableInfo.OPERATION.ADD, parent, node1, node2));
            Assert.Equal(2, table.m_lstNode.Count);
            Assert.All(table.m_lstNode.Values, node => Assert.Equal(parent, node.m_ParentUuid));
            Assert.Equal(CHANNEL_TYPE.CAMERA, table.m_lstNode[node2].m_nChannelType);

            // NONE leaves the table as it was, still holding both nodes.
            m_DataCenter.UpdateSiteTable(Change(uuid, SiteTableInfo.OPERATION.NONE, parent, node1));
            Assert.Equal(2, table.m_lstNode.Count);

            // REMOVE drops only node1, leaving node2 as the single key.
            m_DataCenter.UpdateSiteTable(Change(uuid, SiteTableInfo.OPERATION.REMOVE, parent, node1));
            Assert.Equal(new[] { node2 }, table.m_lstNode.Keys);

            // A change that names a table Uuid never added throws KeyNotFoundException instead of
            // creating a table.
            Assert.Throws<KeyNotFoundException>(() => m_DataCenter.UpdateSiteTable(Change(Guid.NewGuid(), SiteTableInfo.OPERATION.ADD, parent, node1)));
        }

        [Fact]
        public void TopSiteIsFoundFromTheServerAndFromAUnitBelowIt() {
            Assert.Same(m_Site, m_DataCenter.GetTopSite(m_Server.Uuid));
            // The camera is three levels below the server, yet its top site is the same m_Site.
            Assert.Same(m_Site, m_DataCenter.GetTopSite(m_Camera.Uuid));
            Assert.Null(m_DataCenter.GetTopSite(Guid.NewGuid()));
        }

        [Fact]
        public void LayoutTablesAreKeptReplacedAndDropped() {
            Guid uuid = Guid.NewGuid();
            m_DataCenter.AddLayoutList(uuid, new LayoutTable());
            LayoutTable layout = new LayoutTable();
            // As with site tables, reusing the Uuid replaces the first layout.
            m_DataCenter.AddLayoutList(uuid, layout);

            Assert.Same(layout, m_DataCenter.GetLayoutList(uuid));
            Assert.Equal(new[] { layout }, m_DataCenter.GetAllLayoutList());

            m_DataCenter.DeleteLayoutList(uuid);
            Assert.Null(m_DataCenter.GetLayoutList(uuid));
            Assert.Empty(m_DataCenter.GetAllLayoutList());
        }

        [Fact]
        public void EventTableIsBuiltOnceAndInitialisedOnFirstRead() {
            EventTable table = m_DataCenter.EvtTable;
            Assert.Empty(table.m_lstEventType);
            table.m_lstEventType.Add(Guid.NewGuid(), "Motion");

            // Later reads return the same instance, so the entry added above is still there.
            Assert.Same(table, m_DataCenter.EvtTable);
            Assert.Single(m_DataCenter.EvtTable.m_lstEventType);
        }
    }
}
