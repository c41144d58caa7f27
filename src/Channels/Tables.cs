using System;
using System.Collections.Generic;

namespace CommonLib.Channels {
    public class SiteTable {
        public class SiteNode {
            public Guid m_Uuid;
            public Guid m_ParentUuid;
            public int m_nOrder;
            public CHANNEL_TYPE m_nChannelType;
        }

        public SortedList<Guid, SiteNode> m_lstNode = new SortedList<Guid, SiteNode>();

        /// <summary>
        /// Replaces the node when its Uuid is there already.
        /// </summary>
        public void AddNode(Guid nodeUuid, Guid parentNodeUuid, int order, CHANNEL_TYPE type) {
            m_lstNode[nodeUuid] = new SiteNode() {
                m_Uuid = nodeUuid,
                m_ParentUuid = parentNodeUuid,
                m_nOrder = order,
                m_nChannelType = type
            };
        }

        public void DeleteNode(Guid nodeUuid) {
            m_lstNode.Remove(nodeUuid);
        }
    }

    /// <summary>
    /// One change to the site table keyed by Uuid: the channel nodes to add under ParentNodeGuid,
    /// or to remove.
    /// </summary>
    public class SiteTableInfo {
        public enum OPERATION {
            NONE = 0,
            ADD,
            REMOVE,
        }

        public class ChannelAssignInfo {
            public Guid ChannelNodeGuid { get; set; }
            public CHANNEL_TYPE ChannelType { get; set; }
        }

        public Guid Uuid { get; set; }
        public OPERATION Operation { get; set; }
        public Guid ParentNodeGuid { get; set; }
        public List<ChannelAssignInfo> ChannelNodeList { get; set; } = new List<ChannelAssignInfo>();
    }

    public class LayoutTable {
    }

    /// <summary>
    /// The event types by Uuid, with their names. The server's event table fills it.
    /// </summary>
    public class EventTable {
        public SortedList<Guid, string> m_lstEventType;

        public void Init() {
            m_lstEventType = new SortedList<Guid, string>();
        }
    }
}
