using System;
using System.Collections.Generic;

namespace CommonLib.Channels {
    public class BaseConfig {
        public Guid Uuid { get; }
        public Guid ParentUuid { get; }
        public CONFIGURATION_TYPE ConfigType { get; }

        public BaseConfig(Guid uuid, Guid parentUuid, CONFIGURATION_TYPE type) {
            Uuid = uuid;
            ParentUuid = parentUuid;
            ConfigType = type;
        }
    }

    /// <summary>
    /// Held by DataCenter.SysInfo, never in the config tree: its Uuid is Guid.Empty.
    /// </summary>
    public class SystemInfo : BaseConfig {
        public SystemInfo()
            : base(Guid.Empty, Guid.Empty, CONFIGURATION_TYPE.SYSTEM_INFO) {
        }
    }

    public class UserGroup : BaseConfig {
        public USER_CAP m_nPermission = USER_CAP.NONE;

        public UserGroup(Guid uuid, Guid parentUuid)
            : base(uuid, parentUuid, CONFIGURATION_TYPE.USER_GROUP) {
        }
    }

    public class User : BaseConfig {
        /// <summary>
        /// The servers granted to the user. When it is empty, the user's rights are those of the
        /// signed-in group.
        /// </summary>
        public List<Guid> m_lstServerInfo = new List<Guid>();

        public User(Guid uuid, Guid parentUuid)
            : base(uuid, parentUuid, CONFIGURATION_TYPE.USER) {
        }
    }

    public class FederationSiteInfo : BaseConfig {
        public FederationSiteInfo(Guid uuid, Guid parentUuid)
            : base(uuid, parentUuid, CONFIGURATION_TYPE.FEDERATION_SITE) {
        }
    }

    public class Role {
    }
}
