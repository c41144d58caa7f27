using System;
using System.Collections.Generic;
using CommonLib.Channels.Entities;

namespace CommonLib.Channels {
    public class NetInfo {
        public CONNECT_TYPE m_nConnectType = CONNECT_TYPE.NONE;
        public string m_strModelType = "";
        public string m_strMacAddress = "";

        protected Dictionary<ADDRESS_TYPE, string> m_dicAddress = new Dictionary<ADDRESS_TYPE, string>();
        protected Dictionary<ADDRESS_TYPE, int> m_dicPort = new Dictionary<ADDRESS_TYPE, int>();

        public void SetAddress(ADDRESS_TYPE type, string address, int port) {
            m_dicAddress[type] = address;
            m_dicPort[type] = port;
        }

        /// <summary>
        /// "" when no address was stored for the type.
        /// </summary>
        public string GetAddress(ADDRESS_TYPE type) {
            string address;
            return m_dicAddress.TryGetValue(type, out address) ? address : "";
        }

        /// <summary>
        /// 0 when no port was stored for the type.
        /// </summary>
        public int GetPort(ADDRESS_TYPE type) {
            int port;
            return m_dicPort.TryGetValue(type, out port) ? port : 0;
        }
    }

    /// <summary>
    /// A node of the channel tree. ChannelType and DataType are fixed by the concrete class.
    /// </summary>
    public abstract class BaseUnit {
        public Guid Uuid { get; set; }
        public Guid ParentUuid { get; set; }
        public CHANNEL_TYPE ChannelType { get; }
        public DATA_TYPE DataType { get; }

        protected BaseUnit(Guid uuid, Guid parentUuid, CHANNEL_TYPE channelType, DATA_TYPE dataType) {
            Uuid = uuid;
            ParentUuid = parentUuid;
            ChannelType = channelType;
            DataType = dataType;
        }
    }

    /// <summary>
    /// A unit that carries entities, keyed by their Uuid.
    /// </summary>
    public abstract class BaseChannel : BaseUnit {
        public SortedList<Guid, BaseEntity> m_lstEntity = new SortedList<Guid, BaseEntity>();

        protected BaseChannel(Guid uuid, Guid parentUuid, CHANNEL_TYPE channelType)
            : base(uuid, parentUuid, channelType, DATA_TYPE.CHANNEL) {
        }
    }

    /// <summary>
    /// A unit reached over the network. SystemUuid names the system it belongs to;
    /// DEF_VALUE.LOCAL_SYSTEM_GUID is the local one.
    /// </summary>
    public abstract class BaseComponent : BaseUnit {
        public NetInfo NetInfo { get; } = new NetInfo();
        public Guid SystemUuid { get; set; }

        protected BaseComponent(Guid uuid, Guid parentUuid, CHANNEL_TYPE channelType)
            : base(uuid, parentUuid, channelType, DATA_TYPE.COMPONENT) {
        }
    }

    public class ManagementServer : BaseComponent {
        public ManagementServer(Guid uuid, Guid parentUuid)
            : base(uuid, parentUuid, CHANNEL_TYPE.MANAGEMENT_SERVER) {
        }
    }

    public class Recorder : BaseComponent {
        public Recorder(Guid uuid, Guid parentUuid)
            : base(uuid, parentUuid, CHANNEL_TYPE.RECORDER) {
        }
    }

    public class DecoderServer : BaseComponent {
        public Guid m_UserGroupUuid;

        public DecoderServer(Guid uuid, Guid parentUuid)
            : base(uuid, parentUuid, CHANNEL_TYPE.DECODER_SERVER) {
        }
    }

    public class Camera : BaseChannel {
        public NetInfo NetInfo { get; } = new NetInfo();
        public ENTITY_CAPABILITY Capability { get; set; }

        public Camera(Guid uuid, Guid parentUuid)
            : base(uuid, parentUuid, CHANNEL_TYPE.CAMERA) {
        }
    }

    public class Site : BaseUnit {
        public Site(Guid uuid, Guid parentUuid)
            : base(uuid, parentUuid, CHANNEL_TYPE.SITE, DATA_TYPE.NONE) {
        }
    }
}
