/*
 * Holds an entity's Uuid and ENTITY_TYPE, both fixed when it is built.
 */
using System;

namespace CommonLib.Channels.Entities {
    public class BaseEntity {
        public Guid Uuid { get; }
        public ENTITY_TYPE Type { get; }

        public BaseEntity(Guid uuid, ENTITY_TYPE type) {
            Uuid = uuid;
            Type = type;
        }
    }
}
