/*
 * Keeps an in-memory registry of units, configurations, entities, site tables, layout tables and
 * roles, each keyed by Guid, and answers lookup, tree, duplicate and permission queries over them.
 * Units and configs are stored twice: in a flat SortedList index for lookup by Uuid, and as
 * parent/child node trees built from each item's ParentUuid. Callers can therefore add items in
 * any order, and each item is linked once its parent appears. Each table is guarded by locking the
 * collection itself. Channel methods call into the config and entity tables while holding the
 * channel lock, so where both are held the channel lock is taken first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CommonLib.Channels.Entities;
using CommonLib.Control;

namespace CommonLib.Channels {
    public class DataCenter : IDisposable {
        /// <summary>
        /// Created once when the type is initialized and handed out by GetInstance; the constructor
        /// is public, so a separately constructed DataCenter has its own empty tables.
        /// </summary>
        protected static DataCenter m_Instance = new DataCenter();
        public static DataCenter GetInstance() {
            return m_Instance;
        }

        /// <summary>
        /// Flat index from a unit's Uuid to its tree node. Every added unit is indexed here,
        /// including those still waiting for their parent, so GetChannel finds units that no tree
        /// walk reaches. The list object also serves as the lock for the channel tree and for
        /// m_dicMissingParentUnitNode, and Lock and UnLock expose that same lock.
        /// </summary>
        protected SortedList<Guid, UnitNode> m_lstChannel = new SortedList<Guid, UnitNode>();
        /// <summary>
        /// Same pattern for configs, but with no waiting list: a config whose parent is absent is
        /// left unlinked until AddConfig adds the parent and finds it by scanning this index for a
        /// matching ParentUuid.
        /// </summary>
        protected SortedList<Guid, ConfigNode> m_lstConfig = new SortedList<Guid, ConfigNode>();
        /// <summary>
        /// Entities are kept flat with no tree; replacement and removal go through AddEntity,
        /// UpdateEntity and DeleteEntity.
        /// </summary>
        protected SortedList<Guid, BaseEntity> m_lstEntity = new SortedList<Guid, BaseEntity>();
        /// <summary>
        /// Keyed by the Guid the caller passes to AddSiteTable, which UpdateSiteTable expects to
        /// match SiteTableInfo.Uuid.
        /// </summary>
        protected SortedList<Guid, SiteTable> m_lstSiteTable = new SortedList<Guid, SiteTable>();
        /// <summary>
        /// Keyed by the Guid passed to AddLayoutList.
        /// </summary>
        protected SortedList<Guid, LayoutTable> m_lstLayoutAssign = new SortedList<Guid, LayoutTable>();
        /// <summary>
        /// Set by AddConfig or UpdateConfig when they receive a SystemInfo whose Uuid is
        /// Guid.Empty, or directly through SysInfo; such a SystemInfo never enters m_lstConfig.
        /// </summary>
        protected SystemInfo m_SystemInfo;
        protected SortedList<Guid, Role> m_lstRole = new SortedList<Guid, Role>();
        /// <summary>
        /// Null until EvtTable is first read; m_EventTableLock guards only that creation.
        /// </summary>
        protected EventTable m_EventTable;
        protected readonly object m_EventTableLock = new object();

        // 사용자 정보
        public Guid UserUuid { get; set; }
        /// <summary>
        /// UserGroupUuid selects the current user's group: CheckUserPermission refuses everything
        /// when it does not resolve to a UserGroup config, and FindParentUserGroup returns only the
        /// group with this Uuid. UserUuid is read by CheckUserPermission to see whether the user
        /// has per-server entries.
        /// </summary>
        public Guid UserGroupUuid { get; set; }
        public Guid MgmtUuid { get; set; }
        public Guid DefaultSiteUuid { get; set; }
        /// <summary>
        /// Reads and writes the same field that AddConfig and UpdateConfig set for an empty-Uuid
        /// SystemInfo.
        /// </summary>
        public SystemInfo SysInfo { get { return m_SystemInfo; } set { m_SystemInfo = value; } }

        /// <summary>
        /// Built and initialized on first read only, under its own lock, so threads reading it
        /// first at the same moment share one EventTable.
        /// </summary>
        public EventTable EvtTable {
            get {
                lock (m_EventTableLock) {
                    if (m_EventTable == null)
                    {
                        m_EventTable = new EventTable();
                        // Init runs inside the lock, so a thread waiting at the lock never
                        // receives a table that has not been initialized.
                        m_EventTable.Init();
                    }
                }

                return m_EventTable;
            }
        }

        public DataCenter() { }

        /// <summary>
        /// The finalizer and Dispose both call Clear, so after Dispose it can run again at
        /// finalization; emptying tables that are already empty changes nothing.
        /// </summary>
        ~DataCenter() { Clear(); }

        public void Dispose() {
            Clear();
        }

        /// <summary>
        /// Empties each table under its own lock, and the nodes still waiting for a parent with
        /// the channels. The layout table, m_SystemInfo and the event table are left as they are.
        /// </summary>
        public virtual void Clear() {
            // The waiting list is emptied under the channel lock because AddChannel, UpdateChannel
            // and DeleteChannel change it under that same lock.
            lock (m_lstChannel) {
                m_lstChannel.Clear();
                m_dicMissingParentUnitNode.Clear();
            }
            lock (m_lstEntity) {
                m_lstEntity.Clear();
            }
            lock (m_lstConfig) {
                m_lstConfig.Clear();
            }
            lock (m_lstSiteTable) {
                m_lstSiteTable.Clear();
            }
            lock (m_lstRole) {
                m_lstRole.Clear();
            }
        }

        /// <summary>
        /// Takes the same monitor the channel methods lock on, so a caller can keep the channel
        /// tree unchanged across several calls. Monitors are re-entrant, so the DataCenter's own
        /// methods still work on the holding thread. Every Lock must be matched by UnLock on the
        /// same thread. Monitor.Exit throws SynchronizationLockException when the calling thread
        /// does not hold the monitor.
        /// </summary>
        public void Lock() {
            Monitor.Enter(m_lstChannel);
        }

        public void UnLock() {
            Monitor.Exit(m_lstChannel);
        }

        /// <summary>
        /// Tree node for one unit. m_lstChild keeps insertion order, which is the order the tree
        /// walks below return descendants in. Nodes are compared by reference when removed from a
        /// child list, since the class does not override Equals.
        /// </summary>
        public class UnitNode {
            public BaseUnit m_Unit;
            public List<UnitNode> m_lstChild;

            public UnitNode(BaseUnit unit) {
                m_Unit = unit;
                m_lstChild = new List<UnitNode>();
            }
        }

        /// <summary>
        /// Config counterpart of UnitNode, built and linked by AddConfig and unlinked by
        /// DeleteConfig.
        /// </summary>
        public class ConfigNode {
            public BaseConfig m_Config;
            public List<ConfigNode> m_lstChild;

            public ConfigNode(BaseConfig config) {
                m_Config = config;
                m_lstChild = new List<ConfigNode>();
            }
        }

        /// <summary>
        /// Maps a parent Uuid that is not yet indexed to the nodes waiting for it, and AddChannel
        /// adopts the list when a unit with that Uuid is added. AddChannel and UpdateChannel also
        /// park a replaced node's children here under the node's own Uuid, so the rebuilt node
        /// takes them over. Units whose ParentUuid matches no indexed unit stay here, for example
        /// those with Guid.Empty as parent when no unit has that Uuid.
        /// </summary>
        protected Dictionary<Guid, List<UnitNode>> m_dicMissingParentUnitNode = new Dictionary<Guid, List<UnitNode>>();

        /// <summary>
        /// Adds a unit or replaces it. If a unit with the same Uuid and ChannelType exists, it is
        /// updated in place and keeps its children. If the type differs, the old node is removed
        /// first and the unit is added fresh, adopting the old node's children. Exceptions are
        /// traced and swallowed, so a failed add leaves no sign to the caller.
        /// </summary>
        public virtual void AddChannel(ref BaseUnit channel) {
            try {
                lock (m_lstChannel) {
                    BaseUnit exist_unit = null;
                    // GetChannel takes the channel lock again, which is allowed because the
                    // monitor is re-entrant.
                    if ((exist_unit = GetChannel(channel.Uuid)) != null) {
                        if (channel.ChannelType == exist_unit.ChannelType) {
                            // UpdateChannel still compares runtime type and ParentUuid, and may
                            // itself delete the unit and re-add it. That re-add reaches this
                            // method with the unit already removed, so it does not come back here.
                            UpdateChannel(channel);
                            return;
                        } else {
                            // Park the old node's children under this Uuid before the delete, so
                            // the adoption step below moves them onto the new node. GetChannelNode
                            // cannot be null here because GetChannel just found the unit under the
                            // same lock. For a ManagementServer the delete also removes its
                            // config, and the step below then adds a fresh placeholder.
                            m_dicMissingParentUnitNode[channel.Uuid] = GetChannelNode(channel.Uuid).m_lstChild;
                            DeleteChannel(channel.Uuid);
                        }
                    }
                    UnitNode node = new UnitNode(channel);
                    // If the parent is indexed the new node hangs under it; otherwise it waits
                    // under the parent's Uuid. A unit whose ParentUuid is its own Uuid is not yet
                    // indexed at this point, so it waits under its own key and is caught by the
                    // self check below.
                    UnitNode parentNode = GetChannelNode(channel.ParentUuid);
                    if (parentNode != null) {
                        parentNode.m_lstChild.Add(node);
                    }
                    else {
                        if (!m_dicMissingParentUnitNode.ContainsKey(channel.ParentUuid))
                        {
                            m_dicMissingParentUnitNode.Add(channel.ParentUuid, new List<UnitNode>());
                        }

                        m_dicMissingParentUnitNode[channel.ParentUuid].Add(node);
                    }

                    // Missing Parent 보정
                    if (m_dicMissingParentUnitNode.ContainsKey(channel.Uuid))
                    {
                        // Adopt every node that was waiting for this unit. Example: a unit added
                        // with ParentUuid P before P exists waits under P; when P is added, this
                        // moves that unit into P's child list and drops the key.
                        List<UnitNode> lstMissingParentUnitNode = m_dicMissingParentUnitNode[channel.Uuid];
                        foreach (UnitNode missingParentUnitNode in lstMissingParentUnitNode)
                        {
                            // Skipping the node itself matters for a self-parented unit, which
                            // would otherwise become its own child; the Uuid check keeps the same
                            // child from being attached twice.
                            if (missingParentUnitNode != node && !node.m_lstChild.Exists(child => child.m_Unit.Uuid == missingParentUnitNode.m_Unit.Uuid))
                            {
                                node.m_lstChild.Add(missingParentUnitNode);
                            }
                        }

                        // From here on the unit is indexed, so later children link to it directly
                        // and the key is no longer needed.
                        m_dicMissingParentUnitNode.Remove(channel.Uuid);
                    }

                    // Indexed only after linking. The SortedList keeps keys in Guid order, which
                    // is the order every scan of this index returns units in.
                    m_lstChannel.Add(channel.Uuid, node);
                    // A ManagementServer gets a placeholder config with the same Uuid, an empty
                    // parent and type NONE, but only when no config exists for it yet;
                    // DeleteChannel removes that config again.
                    if (channel is ManagementServer && GetConfig(channel.Uuid) == null) {
                        BaseConfig mgmt_cfg = new BaseConfig(channel.Uuid, Guid.Empty, CONFIGURATION_TYPE.NONE);
                        AddConfig(ref mgmt_cfg);
                    }
                }
            } catch (Exception ex) {
                // Any exception ends the add and is only traced; whatever linking already happened
                // before it stays in place.
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.AddChannel(uuid({0})) : {1}", channel.Uuid.ToString(), ex.Message));
            }
        }

        public void AddChannels(ref List<BaseUnit> lstChannel) {
            // Holding the lock across the loop keeps other threads from seeing a half-loaded
            // batch. Order inside the list does not change the resulting links, since children
            // that come before their parent wait and are adopted when it arrives.
            lock (m_lstChannel) {
                for (int i = 0; i < lstChannel.Count; ++i) {
                    BaseUnit channel = lstChannel[i];
                    AddChannel(ref channel);
                }
            }
        }

        /// <summary>
        /// Swaps the unit in the existing node, so children and the parent link stay as they were.
        /// A different runtime type or ParentUuid instead goes through delete and add, which
        /// rebuilds the node under its parent with the old node's children.
        /// </summary>
        public virtual void UpdateChannel(BaseUnit channel) {
            if (channel == null) return;

            try {
                lock (m_lstChannel) {
                    UnitNode exist_node = GetChannelNode(channel.Uuid);
                    if (exist_node == null) {
                        // An unknown Uuid is added, so this method also serves as an upsert.
                        AddChannel(ref channel);
                        return;
                    } else if (exist_node.m_Unit.GetType() != channel.GetType() || exist_node.m_Unit.ParentUuid != channel.ParentUuid) {
                        m_dicMissingParentUnitNode[channel.Uuid] = exist_node.m_lstChild;
                        DeleteChannel(channel.Uuid);
                        AddChannel(ref channel);
                        return;
                    }

                    // Only the unit reference changes; the node keeps its place under the parent
                    // and keeps its children.
                    exist_node.m_Unit = channel;
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.UpdateChannel(uuid({0})) : {1}", channel.Uuid.ToString(), ex.Message));
            }
        }

        public void UpdateChannels(List<BaseUnit> lstChannel) {
            // One lock for the whole batch, so readers, which take the same lock, see the table
            // before or after all the updates.
            lock (m_lstChannel) {
                foreach (BaseUnit channel in lstChannel) {
                    UpdateChannel(channel);
                }
            }
        }

        /// <summary>
        /// Unlinks the node from its parent, or from the nodes waiting for that parent, and from
        /// the flat index. Its children remain indexed but no longer hang under any node that can
        /// be reached from this one.
        /// </summary>
        public virtual void DeleteChannel(Guid uuid) {
            try {
                lock (m_lstChannel) {
                    UnitNode node = GetChannelNode(uuid);
                    if (node == null) {
                        return;
                    }

                    // The parent is looked up by the unit's current ParentUuid; if that parent is
                    // absent, the node can only be in the waiting list under that key.
                    UnitNode parent = GetChannelNode(node.m_Unit.ParentUuid);
                    if (parent != null) {
                        // List.Remove compares UnitNode by reference, so only this exact node is
                        // taken out.
                        parent.m_lstChild.Remove(node);
                    } else if (m_dicMissingParentUnitNode.ContainsKey(node.m_Unit.ParentUuid)) {
                        m_dicMissingParentUnitNode[node.m_Unit.ParentUuid].Remove(node);
                    }
                    m_lstChannel.Remove(uuid);

                    // Mirrors the placeholder config AddChannel creates for a ManagementServer;
                    // configs of other units are left alone.
                    if (node.m_Unit is ManagementServer) {
                        DeleteConfig(uuid);
                    }
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.DeleteChannel(uuid({0})) : {1}", uuid.ToString(), ex.Message));
            }
        }

        /// <summary>
        /// Unlinks and unindexes the node like DeleteChannel. Before that, it removes from
        /// m_lstEntity the entities listed by each direct child whose DataType is CHANNEL. Entities
        /// of grandchildren and of the node itself are not touched. Unlike DeleteChannel, it does
        /// not remove a ManagementServer's config.
        /// </summary>
        public virtual void DeleteChannelWithEntity(Guid uuid) {
            try {
                lock (m_lstChannel) {
                    UnitNode node = GetChannelNode(uuid);
                    if (node == null) {
                        return;
                    }

                    UnitNode parent = GetChannelNode(node.m_Unit.ParentUuid);
                    if (parent != null) {
                        parent.m_lstChild.Remove(node);
                    } else if (m_dicMissingParentUnitNode.ContainsKey(node.m_Unit.ParentUuid)) {
                        m_dicMissingParentUnitNode[node.m_Unit.ParentUuid].Remove(node);
                    }
                    foreach (UnitNode child in node.m_lstChild) {
                        if (child.m_Unit.DataType == DATA_TYPE.CHANNEL) {
                            // The cast assumes every unit reporting DATA_TYPE.CHANNEL is a
                            // BaseChannel; otherwise the cast throws and the catch below traces
                            // it.
                            BaseChannel channel = (BaseChannel)child.m_Unit;
                            // DeleteEntity takes the entity lock while the channel lock is held,
                            // the same channel-then-entity order used throughout.
                            foreach (Guid entity_uuid in channel.m_lstEntity.Keys) {
                                DeleteEntity(entity_uuid);
                            }
                        }
                    }

                    m_lstChannel.Remove(uuid);
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.DeleteChannel(uuid({0})) : {1}", uuid.ToString(), ex.Message));
            }
        }

        /// <summary>
        /// Each delete locks on its own, so other threads can run between deletes; children of the
        /// listed units stay indexed.
        /// </summary>
        public void DeleteChannels(List<BaseUnit> lstChannel) {
            foreach (BaseUnit channel in lstChannel) {
                DeleteChannel(channel.Uuid);
            }
        }

        /// <summary>
        /// Deletes the unit and the entities of its direct channel children, then removes every
        /// descendant from the index.
        /// </summary>
        public void DeleteChannelWithSubChannels(Guid uuid) {
            lock (m_lstChannel) {
                // The node is fetched first because DeleteChannelWithEntity removes it from the
                // index. Its child list is left intact, so the walk below can still reach every
                // descendant.
                UnitNode node = GetChannelNode(uuid);
                if (node == null) {
                    return;
                }
                DeleteChannelWithEntity(uuid);
                // The root is already out of the index by now; SortedList.Remove on a missing key
                // just returns false, so the walk's removal of it does nothing.
                DeleteSubChannelsAsTree(node);
            }
        }

        /// <summary>
        /// Removes descendants before their parent. Only index entries go; the nodes' child lists
        /// stay as they were. Callers hold the channel lock, as DeleteChannelWithSubChannels does.
        /// </summary>
        protected virtual void DeleteSubChannelsAsTree(UnitNode root) {
            foreach (UnitNode child in root.m_lstChild) {
                DeleteSubChannelsAsTree(child);
            }
            m_lstChannel.Remove(root.m_Unit.Uuid);
        }

        /// <summary>
        /// Returns the node, or null when the Uuid is not indexed. The lock here covers only this
        /// single lookup; callers that walk or change the tree hold the channel lock themselves.
        /// </summary>
        protected UnitNode GetChannelNode(Guid uuid) {
            try {
                lock (m_lstChannel) {
                    UnitNode node = null;
                    m_lstChannel.TryGetValue(uuid, out node);
                    return node;
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.GetChannelNode(uuid({0})) : {1}", uuid.ToString(), ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Returns the stored unit object itself, so changes a caller makes to it show in the
        /// registry.
        /// </summary>
        public BaseUnit GetChannel(Guid uuid) {
            try {
                lock (m_lstChannel) {
                    UnitNode node = null;
                    m_lstChannel.TryGetValue(uuid, out node);
                    if (node == null) return null;
                    return node.m_Unit;
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.GetChannel(uuid({0})) : {1}", uuid.ToString(), ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Guid.Empty is returned both for an unknown Uuid and for a unit whose ParentUuid is
        /// Guid.Empty, so the two cannot be told apart here.
        /// </summary>
        public Guid GetParentUuid(Guid uuid) {
            BaseUnit unit = GetChannel(uuid);
            if (unit != null) {
                return unit.ParentUuid;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// Null when either the unit or its parent is not indexed.
        /// </summary>
        public BaseUnit GetParentChannel(Guid uuid) {
            BaseUnit child = GetChannel(uuid);
            if (child == null) return null;

            return GetChannel(child.ParentUuid);
        }

        /// <summary>
        /// Scans the flat index, so units still waiting for a parent are included, in Guid order. A
        /// new list is returned, which is empty when nothing matches and null only if the scan
        /// throws.
        /// </summary>
        public List<BaseUnit> GetChannelList(CHANNEL_TYPE type) {
            try {
                List<BaseUnit> lstChannel = null;
                lock (m_lstChannel) {
                    lstChannel = (from kv in m_lstChannel
                                  where kv.Value.m_Unit.ChannelType == type
                                  select kv.Value.m_Unit).ToList();
                }
                return lstChannel;
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.GetChannel(type({0})) : {1}", type.ToString(), ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Matches on the stored ParentUuid rather than walking a node's children, so it also finds
        /// units linked under no node. It has no try/catch, so an exception reaches the caller.
        /// </summary>
        public List<BaseUnit> GetChannelsByParentUuid(Guid parent_uuid) {
            List<BaseUnit> lstChannel = null;
            lock (m_lstChannel) {
                lstChannel = (from kv in m_lstChannel
                              where kv.Value.m_Unit.ParentUuid == parent_uuid
                              select kv.Value.m_Unit).ToList();
            }
            return lstChannel;
        }

        public List<BaseUnit> GetChannelsByParentUuid(Guid parent_uuid, CHANNEL_TYPE type) {
            List<BaseUnit> lstChannel = null;
            lock (m_lstChannel) {
                lstChannel = (from kv in m_lstChannel
                              where kv.Value.m_Unit.ParentUuid == parent_uuid
                              && kv.Value.m_Unit.ChannelType == type
                              select kv.Value.m_Unit).ToList();
            }
            return lstChannel;
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, and leaves the list untouched for
        /// Guid.Empty or an unknown Uuid. Descendants come depth first in child insertion order,
        /// with the root left out. For A with children B and C, where B has child D, it appends B,
        /// D, C.
        /// </summary>
        public void GetSubChannels(Guid uuid, ref List<BaseUnit> lstChannel) {
            if (uuid == Guid.Empty) {
                return;
            }

            lock (m_lstChannel) {
                UnitNode node = GetChannelNode(uuid);
                if (node != null) {
                    List<BaseUnit> lstWholeSubChannel = GetSubChannelsAsTree(node);
                    lstChannel.AddRange((from e in lstWholeSubChannel
                                         where e.Uuid != uuid
                                         select e));
                }
            }
        }

        public void GetSubChannels(Guid uuid, ref List<BaseUnit> lstChannel, CHANNEL_TYPE type) {
            GetSubChannels(uuid, ref lstChannel, new List<CHANNEL_TYPE>() { type });
        }

        /// <summary>
        /// Same walk, keeping only units whose ChannelType is in types; an empty types list appends
        /// nothing.
        /// </summary>
        public void GetSubChannels(Guid uuid, ref List<BaseUnit> lstChannel, List<CHANNEL_TYPE> types) {
            if (uuid == Guid.Empty) {
                return;
            }

            lock (m_lstChannel) {
                UnitNode node = GetChannelNode(uuid);
                if (node != null) {
                    List<BaseUnit> lstWholeSubChannel = GetSubChannelsAsTree(node);
                    lstChannel.AddRange((from e in lstWholeSubChannel
                                         where e.Uuid != uuid && types.Exists(t => t == e.ChannelType)
                                         select e));

                }
            }
        }

        /// <summary>
        /// Root first, then its descendants in the order GetSubChannels produces; the list is empty
        /// for Guid.Empty or an unknown Uuid.
        /// </summary>
        public List<BaseUnit> GetChannelWithSubChannels(Guid uuid) {
            List<BaseUnit> lst = new List<BaseUnit>();
            if (uuid == Guid.Empty) {
                return lst;
            }

            lock (m_lstChannel) {
                BaseUnit node = GetChannel(uuid);
                if (node == null) return lst;
                lst.Add(node);
                GetSubChannels(uuid, ref lst);
            }
            return lst;
        }

        public List<BaseUnit> GetAllChannelList() {
            try {
                List<BaseUnit> lstUnit = null;
                lock (m_lstChannel) {
                    lstUnit = (from kv in m_lstChannel
                               select kv.Value.m_Unit).ToList();
                }
                return lstUnit;
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(string.Format("[EXCEPTION] DataCenter.GetAllChannelList: {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Pre-order list with the root first; recursion depth equals the depth of the subtree.
        /// Callers hold the channel lock.
        /// </summary>
        protected List<BaseUnit> GetSubChannelsAsTree(UnitNode root) {
            List<BaseUnit> lst = new List<BaseUnit>();
            lst.Add(root.m_Unit);
            foreach (UnitNode child in root.m_lstChild) {
                lst.AddRange(GetSubChannelsAsTree(child));
            }
            return lst;
        }

        /// <summary>
        /// Walks up from the unit itself, so a unit that already has parentType is returned. The
        /// walk stops at a unit whose ParentUuid is its own Uuid, and because that check comes
        /// before the type check, such a unit is never returned. It also stops at a ParentUuid that
        /// is not indexed. Each lookup locks on its own, so the chain can change during the walk.
        /// </summary>
        public BaseUnit FindParentChannel(Guid uuid, CHANNEL_TYPE parentType) {
            UnitNode node = GetChannelNode(uuid);
            while (node != null) {
                if (node.m_Unit.Uuid == node.m_Unit.ParentUuid) {
                    break;
                }

                if (node.m_Unit.ChannelType == parentType) {
                    return node.m_Unit;
                }
                node = GetChannelNode(node.m_Unit.ParentUuid);
            }
            return null;
        }

        /// <summary>
        /// Matches any indexed unit of the same ChannelType on both TCP address and TCP port. The
        /// server itself is not skipped, so an already registered component can match itself. The
        /// foreach cast assumes every unit of that ChannelType is a BaseComponent.
        /// </summary>
        public bool IsDuplicatedComponent(BaseComponent server) {
            lock (m_lstChannel) {
                List<BaseUnit> lstServer = (from kv in m_lstChannel
                                            where kv.Value.m_Unit.ChannelType == server.ChannelType
                                            select kv.Value.m_Unit).ToList();
                foreach (BaseComponent s in lstServer) {
                    if (server.NetInfo.GetAddress(ADDRESS_TYPE.TCP) == s.NetInfo.GetAddress(ADDRESS_TYPE.TCP) && server.NetInfo.GetPort(ADDRESS_TYPE.TCP) == s.NetInfo.GetPort(ADDRESS_TYPE.TCP)) {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsDuplicatedRecorder(Recorder recorder) {
            // These three DDNS connect types are never reported as duplicates; the address checks
            // below apply only to other connect types.
            if (recorder.NetInfo.m_nConnectType == CONNECT_TYPE.DALBEREX_DDNS
			 || recorder.NetInfo.m_nConnectType == CONNECT_TYPE.S1_DDNS
			 || recorder.NetInfo.m_nConnectType == CONNECT_TYPE.QUAVILOR_DDNS) {
                return false;
            }

            lock (m_lstChannel) {
                // Only units whose runtime type is exactly Recorder are compared; subclasses are
                // left out.
                List<BaseUnit> lstServer = (from kv in m_lstChannel
                                            where kv.Value.m_Unit.GetType() == typeof(Recorder)
                                            select kv.Value.m_Unit).ToList();
                foreach (Recorder s in lstServer) {
                    Guid federated_site_uuid = Guid.Empty;
                    // Recorders that CheckFederatedUnit reports as belonging to another system are
                    // skipped, so they never count against this one.
                    if (CheckFederatedUnit(s, ref federated_site_uuid)) continue;

                    // A duplicate is the same TCP address plus either the same TCP port or the
                    // same model type string. Example: address A, port 9000, model X against
                    // address A, port 9001, model X matches on the model type. Address A, port
                    // 9001, model Y does not match.
                    if (recorder.NetInfo.GetAddress(ADDRESS_TYPE.TCP) == s.NetInfo.GetAddress(ADDRESS_TYPE.TCP)
					 && (recorder.NetInfo.GetPort(ADDRESS_TYPE.TCP) == s.NetInfo.GetPort(ADDRESS_TYPE.TCP)
					  || recorder.NetInfo.m_strModelType  == s.NetInfo.m_strModelType ) ) {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsDuplicatedRecorderEx(Recorder recorder) {
            if (recorder.NetInfo.m_nConnectType == CONNECT_TYPE.DALBEREX_DDNS
             || recorder.NetInfo.m_nConnectType == CONNECT_TYPE.S1_DDNS
             || recorder.NetInfo.m_nConnectType == CONNECT_TYPE.QUAVILOR_DDNS) {
                return false;
            }

            lock (m_lstChannel) {
                List<BaseUnit> lstServer = (from kv in m_lstChannel
                                            where kv.Value.m_Unit.GetType() == typeof(Recorder)
                                            select kv.Value.m_Unit).ToList();
                foreach (Recorder s in lstServer) {
                    Guid federated_site_uuid = Guid.Empty;
                    if (CheckFederatedUnit(s, ref federated_site_uuid)) continue;

                    // Both MAC strings must be non-empty; ToLower makes the comparison ignore
                    // letter case.
                    if (recorder.NetInfo.m_strMacAddress != "" && s.NetInfo.m_strMacAddress != ""
						&& recorder.NetInfo.m_strMacAddress.ToLower() == s.NetInfo.m_strMacAddress.ToLower()) {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsDuplicatedCamera(Camera camera) {
            if (camera.NetInfo.m_nConnectType == CONNECT_TYPE.DALBEREX_DDNS
             || camera.NetInfo.m_nConnectType == CONNECT_TYPE.S1_DDNS
             || camera.NetInfo.m_nConnectType == CONNECT_TYPE.QUAVILOR_DDNS)
            {
                return false;
            }

            lock (m_lstChannel) {
                List<BaseUnit> lstCamera = (from kv in m_lstChannel
                                            where kv.Value.m_Unit.ChannelType == CHANNEL_TYPE.CAMERA
                                            select kv.Value.m_Unit).ToList();
                foreach (Camera s in lstCamera) {
                    Guid federated_site_uuid = Guid.Empty;
                    if (CheckFederatedUnit(s, ref federated_site_uuid)) continue;

                    // Cameras are compared only with cameras under the same parent, and existing
                    // cameras with the DEACTIVATE capability bit set are ignored.
                    if (camera.ParentUuid == s.ParentUuid) {
                        if ((s.Capability & ENTITY_CAPABILITY.DEACTIVATE) == ENTITY_CAPABILITY.DEACTIVATE) continue;
                        // Duplicate when TCP address and port both match, or when the candidate's
                        // MAC is non-empty and equals the existing one, ignoring case.
                        if (camera.NetInfo.GetAddress(ADDRESS_TYPE.TCP) == s.NetInfo.GetAddress(ADDRESS_TYPE.TCP)
						 && camera.NetInfo.GetPort(ADDRESS_TYPE.TCP) == s.NetInfo.GetPort(ADDRESS_TYPE.TCP)) {
                            return true;
                        }
                        else if (camera.NetInfo.m_strMacAddress != "" && camera.NetInfo.m_strMacAddress.ToLower() == s.NetInfo.m_strMacAddress.ToLower()) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public bool IsDuplicatedCameraEx(Camera camera) {
            if (camera.NetInfo.m_nConnectType == CONNECT_TYPE.DALBEREX_DDNS
			 || camera.NetInfo.m_nConnectType == CONNECT_TYPE.S1_DDNS
			 || camera.NetInfo.m_nConnectType == CONNECT_TYPE.QUAVILOR_DDNS) {
                return false;
            }

            lock (m_lstChannel) {
                List<BaseUnit> lstCamera = (from kv in m_lstChannel
                                            where kv.Value.m_Unit.ChannelType == CHANNEL_TYPE.CAMERA
                                            select kv.Value.m_Unit).ToList();
                foreach (Camera s in lstCamera) {
                    Guid federated_site_uuid = Guid.Empty;
                    if (CheckFederatedUnit(s, ref federated_site_uuid)) continue;

                    if (camera.ParentUuid == s.ParentUuid) {
                        if ((s.Capability & ENTITY_CAPABILITY.DEACTIVATE) == ENTITY_CAPABILITY.DEACTIVATE) continue;
                        // Unlike IsDuplicatedCamera, the address alone is enough; the port is not
                        // compared.
                        if (camera.NetInfo.GetAddress(ADDRESS_TYPE.TCP) == s.NetInfo.GetAddress(ADDRESS_TYPE.TCP)) {
                            return true;
                        }
                        else if (camera.NetInfo.m_strMacAddress != "" && camera.NetInfo.m_strMacAddress.ToLower() == s.NetInfo.m_strMacAddress.ToLower()) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Skips the camera's own entry by Uuid, so it can be called for a camera already in the
        /// registry. An empty MAC on the candidate never matches.
        /// </summary>
        public bool IsDuplicatedCameraMAC(Camera camera) {
            if (camera.NetInfo.m_nConnectType == CONNECT_TYPE.DALBEREX_DDNS
			 || camera.NetInfo.m_nConnectType == CONNECT_TYPE.S1_DDNS
			 || camera.NetInfo.m_nConnectType == CONNECT_TYPE.QUAVILOR_DDNS) {
                return false;
            }

            lock (m_lstChannel) {
                List<BaseUnit> lstCamera = (from kv in m_lstChannel
                                            where kv.Value.m_Unit.ChannelType == CHANNEL_TYPE.CAMERA
                                            select kv.Value.m_Unit).ToList();
                foreach (Camera s in lstCamera) {
                    if (camera.Uuid == s.Uuid) { continue; }
                    Guid federated_site_uuid = Guid.Empty;
                    if (CheckFederatedUnit(s, ref federated_site_uuid)) continue;

                    // Only cameras under the same parent are compared, and unlike
                    // IsDuplicatedCamera, deactivated cameras are not skipped.
                    if (camera.ParentUuid == s.ParentUuid) {
                        if (camera.NetInfo.m_strMacAddress != "" && camera.NetInfo.m_strMacAddress.ToLower() == s.NetInfo.m_strMacAddress.ToLower())
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same-parent match on TCP address alone, skipping the camera's own Uuid and federated
        /// cameras. There is no DDNS exemption and no deactivation check, so those cameras are
        /// compared too.
        /// </summary>
        public bool IsDuplicatedCameraIP(Camera camera) {
            lock (m_lstChannel) {
                List<BaseUnit> lstCamera = (from kv in m_lstChannel
                                            where kv.Value.m_Unit.ChannelType == CHANNEL_TYPE.CAMERA
                                            select kv.Value.m_Unit).ToList();
                foreach (Camera s in lstCamera) {
                    if (camera.Uuid == s.Uuid) { continue;}
                    Guid federated_site_uuid = Guid.Empty;
                    if (CheckFederatedUnit(s, ref federated_site_uuid)) continue;

                    if (camera.ParentUuid == s.ParentUuid) {
                        if (camera.NetInfo.GetAddress(ADDRESS_TYPE.TCP) == s.NetInfo.GetAddress(ADDRESS_TYPE.TCP)) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Adds or replaces an entity by Uuid. A stored entity of the same Type is handed to
        /// UpdateEntity, and one of another Type is deleted before the new one is added. Either way
        /// the new object ends up stored.
        /// </summary>
        public virtual void AddEntity(ref BaseEntity entity) {
            try {
                lock (m_lstEntity) {
                    BaseEntity exist_entity = null;
                    if ((exist_entity = GetEntity(entity.Uuid)) != null) {
                        if (entity.Type == exist_entity.Type) {
                            // For an existing Uuid with equal Type, UpdateEntity deletes the
                            // stored entity and calls AddEntity again. That call now finds nothing
                            // and adds the new object, so the recursion stops after one round.
                            UpdateEntity(entity);
                            return;
                        } else {
                            DeleteEntity(entity.Uuid);
                        }
                    }

                    // SortedList.Add throws ArgumentException on a present key; the branches above
                    // remove it first, and the catch traces any exception.
                    m_lstEntity.Add(entity.Uuid, entity);
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.AddEntity(uuid({0})) : {1}", entity.Uuid.ToString(), ex.Message));
            }
        }

        public void AddEntities(ref List<BaseEntity> lstEntity) {
            // One lock across the batch, as AddChannels does for units.
            lock (m_lstEntity) {
                for (int i = 0; i < lstEntity.Count; ++i) {
                    BaseEntity entity = lstEntity[i];
                    AddEntity(ref entity);
                }
            }
        }

        public virtual void UpdateEntity(BaseEntity entity) {
            if (entity == null) return;

            try {
                lock (m_lstEntity) {
                    BaseEntity exist_entity = GetEntity(entity.Uuid);
                    // An unknown Uuid is added.
                    if (exist_entity == null) {
                        AddEntity(ref entity);
                        return;
                    } else if (entity.Type == exist_entity.Type) {
                        DeleteEntity(entity.Uuid);
                        AddEntity(ref entity);
                        return;
                    }
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.UpdateEntity(uuid({0})) : {1}", entity.Uuid.ToString(), ex.Message));
            }
        }

        /// <summary>
        /// Removing an unknown Uuid does nothing.
        /// </summary>
        public virtual void DeleteEntity(Guid uuid) {
            try {
                lock (m_lstEntity) {
                    BaseEntity entity = GetEntity(uuid);
                    if (entity == null) {
                        return;
                    }
                    m_lstEntity.Remove(uuid);
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.DeleteEntity(uuid({0})) : {1}", uuid.ToString(), ex.Message));
            }
        }

        /// <summary>
        /// Returns the stored object itself, or null.
        /// </summary>
        public BaseEntity GetEntity(Guid uuid) {
            try {
                lock (m_lstEntity) {
                    BaseEntity node = null;
                    m_lstEntity.TryGetValue(uuid, out node);
                    return node;
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.GetEntity(uuid({0})) : {1}", uuid.ToString(), ex.Message));
                return null;
            }
        }

        /// <summary>
        /// New list in Guid order; null only if the query throws.
        /// </summary>
        public List<BaseEntity> GetEntityList(ENTITY_TYPE type) {
            try {
                List<BaseEntity> lstEntity = null;
                lock (m_lstEntity) {
                    lstEntity = (from kv in m_lstEntity
                                 where kv.Value.Type == type
                                 select kv.Value).ToList();
                }
                return lstEntity;
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.GetEntityList(typeof({0})) : {1}", type.ToString(), ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Copy of the values taken under the lock, with no exception handling.
        /// </summary>
        public List<BaseEntity> GetAllEntityList() {
            lock (m_lstEntity) {
                return m_lstEntity.Values.ToList();
            }
        }

        /// <summary>
        /// A config with an empty Uuid is accepted only as an exact SystemInfo, which is stored in
        /// m_SystemInfo instead of the table; any other type is traced as an error and dropped.
        /// Other configs follow AddEntity's replace rules and then get their tree links built.
        /// </summary>
        public virtual void AddConfig(ref BaseConfig config) {
            try {
                if (config.Uuid == Guid.Empty) {
                    // Exact type test: a subclass of SystemInfo with an empty Uuid is rejected.
                    if (config.GetType() != typeof(SystemInfo)) {
                        System.Diagnostics.Trace.WriteLine(String.Format("[ERROR] DataCenter.AddConfig(uuid({0})) : Invalid config class({1})", config.Uuid.ToString(), config.GetType().Name));
                        return;
                    }
                    m_SystemInfo = (SystemInfo)config;
                    return;
                }

                lock (m_lstConfig) {
                    BaseConfig exist_config = null;
                    if ((exist_config = GetConfig(config.Uuid)) != null) {
                        if (config.ConfigType == exist_config.ConfigType) {
                            UpdateConfig(config);
                            return;
                        } else {
                            DeleteConfig(config.Uuid);
                        }
                    }
                    // The node is linked under its parent only when the parent is indexed; unlike
                    // channels, no waiting list is kept.
                    ConfigNode node = new ConfigNode(config);
                    ConfigNode parentNode = GetConfigNode(config.ParentUuid);
                    if (parentNode != null) {
                        parentNode.m_lstChild.Add(node);
                    }

                    // Adopt configs already indexed whose ParentUuid is this Uuid; this is how
                    // children added before their parent get linked. Example: child K with
                    // ParentUuid P is added first and stays unlinked. Adding P finds K by this
                    // scan and puts it in P's child list.
                    List<BaseConfig> lstSubConfig = GetConfigsByParentUuid(config.Uuid);
                    foreach (BaseConfig child in lstSubConfig) {
                        // Find avoids adding a child already in the list. GetConfigNode returns
                        // the indexed node, which exists because the child came from the same
                        // index under the same lock.
                        ConfigNode obj = node.m_lstChild.Find(n => n.m_Config.Uuid == child.Uuid);
                        if (obj == null) {
                            obj = GetConfigNode(child.Uuid);
                            node.m_lstChild.Add(obj);
                        }

                    }
                    // Indexed after linking, as for channels.
                    m_lstConfig.Add(config.Uuid, node);

                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.AddConfig(uuid({0})) : {1}", config.Uuid.ToString(), ex.Message));
            }
        }

        public void AddConfigs(ref List<BaseConfig> lstConfig) {
            lock (m_lstConfig) {
                for (int i = 0; i < lstConfig.Count; ++i) {
                    BaseConfig config = lstConfig[i];
                    AddConfig(ref config);
                }
            }
        }

        /// <summary>
        /// Same empty-Uuid SystemInfo rule as AddConfig. An indexed config of the same ConfigType
        /// is deleted and rebuilt by AddConfig, which re-adopts its children by ParentUuid. A
        /// stored config of a different ConfigType is left unchanged.
        /// </summary>
        public virtual void UpdateConfig(BaseConfig config) {
            if (config == null) return;

            try {
                if (config.Uuid == Guid.Empty) {
                    if (config.GetType() != typeof(SystemInfo)) {
                        System.Diagnostics.Trace.WriteLine(String.Format("[ERROR] DataCenter.UpdateConfig(uuid({0})) : Invalid config class({1})", config.Uuid.ToString(), config.GetType().Name));
                        return;
                    }
                    m_SystemInfo = (SystemInfo)config;
                    return;
                }

                lock (m_lstConfig) {
                    ConfigNode exist_node = GetConfigNode(config.Uuid);
                    if (exist_node == null) {
                        AddConfig(ref config);
                        return;
                    } else if (exist_node.m_Config.ConfigType == config.ConfigType) {
                        // Delete then add, not an in-place swap: DeleteConfig unlinks the old node
                        // from its parent, and AddConfig links a fresh node by the new ParentUuid.
                        DeleteConfig(config.Uuid);
                        AddConfig(ref config);
                        return;
                    }
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.UpdateConfig(uuid({0})) : {1}", config.Uuid.ToString(), ex.Message));
            }
        }

        /// <summary>
        /// Unlinks the node from its parent and drops it from the index. Its children stay indexed
        /// but unlinked; adding a config with this Uuid again relinks them through AddConfig's
        /// ParentUuid scan.
        /// </summary>
        public virtual void DeleteConfig(Guid uuid) {
            try {
                lock (m_lstConfig) {
                    ConfigNode node = GetConfigNode(uuid);
                    if (node == null) {
                        return;
                    }

                    ConfigNode parent = GetConfigNode(node.m_Config.ParentUuid);
                    if (parent != null) {
                        parent.m_lstChild.Remove(node);
                    }
                    m_lstConfig.Remove(uuid);
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.DeleteConfig(uuid({0})) : {1}", uuid.ToString(), ex.Message));
            }
        }

        /// <summary>
        /// Deletes children before their parent, depth first.
        /// </summary>
        public void DeleteConfigWithSubConfigs(Guid uuid) {
            lock (m_lstConfig) {
                ConfigNode node = GetConfigNode(uuid);
                if (node == null) {
                    return;
                }

                // ToList copies the child list because DeleteConfig removes each child from
                // node.m_lstChild; enumerating the live list would throw InvalidOperationException
                // after the first removal.
                foreach (ConfigNode child in node.m_lstChild.ToList()) {
                    DeleteConfigWithSubConfigs(child.m_Config.Uuid);
                }
                DeleteConfig(uuid);
            }
        }

        /// <summary>
        /// Returns the node, or null when absent; the lock covers only this lookup.
        /// </summary>
        protected ConfigNode GetConfigNode(Guid uuid) {
            try {
                lock (m_lstConfig) {
                    ConfigNode node = null;
                    m_lstConfig.TryGetValue(uuid, out node);
                    return node;
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.GetConfigNode(uuid({0})) : {1}", uuid.ToString(), ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Returns the stored config object itself, or null.
        /// </summary>
        public BaseConfig GetConfig(Guid uuid) {
            try {
                lock (m_lstConfig) {
                    ConfigNode node = null;
                    m_lstConfig.TryGetValue(uuid, out node);
                    if (node == null) return null;
                    return node.m_Config;
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.GetConfig(uuid({0})) : {1}", uuid.ToString(), ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Guid order; null only if the query throws.
        /// </summary>
        public List<BaseConfig> GetConfigList(CONFIGURATION_TYPE configType) {
            try {
                List<BaseConfig> lstConfig = null;
                lock (m_lstConfig) {
                    lstConfig = (from kv in m_lstConfig
                                 where kv.Value.m_Config.ConfigType == configType
                                 select kv.Value.m_Config).ToList();
                }
                return lstConfig;
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.GetConfigList(typeof({0})) : {1}", configType.ToString(), ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Scans by ParentUuid, so unlinked configs are found too; AddConfig relies on this to
        /// adopt children.
        /// </summary>
        public List<BaseConfig> GetConfigsByParentUuid(Guid parent_uuid) {
            List<BaseConfig> lstConfig = null;
            lock (m_lstConfig) {
                lstConfig = (from kv in m_lstConfig
                             where kv.Value.m_Config.ParentUuid == parent_uuid
                             select kv.Value.m_Config).ToList();
            }
            return lstConfig;
        }

        public List<BaseConfig> GetConfigsByParentUuid(Guid parent_uuid, CONFIGURATION_TYPE type) {
            List<BaseConfig> lstConfig = null;
            lock (m_lstConfig) {
                lstConfig = (from kv in m_lstConfig
                             where kv.Value.m_Config.ParentUuid == parent_uuid
                                && kv.Value.m_Config.ConfigType == type
                             select kv.Value.m_Config).ToList();
            }
            return lstConfig;
        }

        /// <summary>
        /// Appends descendants depth first with the root left out, as GetSubConfigs' unit
        /// counterpart does; nothing happens for Guid.Empty or an unknown Uuid.
        /// </summary>
        public void GetSubConfigs(Guid uuid, ref List<BaseConfig> lstConfig) {
            if (uuid == Guid.Empty) {
                return;
            }

            lock (m_lstConfig) {
                ConfigNode node = GetConfigNode(uuid);
                if (node != null) {
                    List<BaseConfig> lstWholeSubConfig = GetSubConfigsAsTree(node);
                    lstConfig.AddRange((from e in lstWholeSubConfig
                                        where e.Uuid != uuid
                                        select e));
                }
            }
        }

        public void GetSubConfigs(Guid uuid, ref List<BaseConfig> lstConfig, CONFIGURATION_TYPE type) {
            GetSubConfigs(uuid, ref lstConfig, new List<CONFIGURATION_TYPE>() { type });
        }

        /// <summary>
        /// Same walk, keeping only configs whose ConfigType is in types; an empty list appends
        /// nothing.
        /// </summary>
        public void GetSubConfigs(Guid uuid, ref List<BaseConfig> lstConfig, List<CONFIGURATION_TYPE> types) {
            if (uuid == Guid.Empty) {
                return;
            }

            lock (m_lstConfig) {
                ConfigNode node = GetConfigNode(uuid);
                if (node != null) {
                    List<BaseConfig> lstWholeSubConfig = GetSubConfigsAsTree(node);
                    lstConfig.AddRange((from e in lstWholeSubConfig
                                        where e.Uuid != uuid && types.Exists(t => t == e.ConfigType)
                                        select e));

                }
            }
        }

        /// <summary>
        /// Pre-order list with the root first; callers hold the config lock.
        /// </summary>
        protected List<BaseConfig> GetSubConfigsAsTree(ConfigNode root) {
            List<BaseConfig> lst = new List<BaseConfig>();
            lst.Add(root.m_Config);
            foreach (ConfigNode child in root.m_lstChild) {
                lst.AddRange(GetSubConfigsAsTree(child));
            }
            return lst;
        }

        /// <summary>
        /// Root first, then its descendants; empty for Guid.Empty or an unknown Uuid.
        /// </summary>
        public List<BaseConfig> GetConfigWithSubConfigs(Guid uuid) {
            List<BaseConfig> lst = new List<BaseConfig>();
            if (uuid == Guid.Empty) {
                return lst;
            }

            lock (m_lstConfig) {
                BaseConfig node = GetConfig(uuid);
                if (node == null) return lst;
                lst.Add(node);
                GetSubConfigs(uuid, ref lst);
            }
            return lst;
        }

        public List<BaseConfig> GetAllConfigList() {
            try {
                List<BaseConfig> lstConfig = null;
                lock (m_lstConfig) {
                    lstConfig = (from kv in m_lstConfig
                                 select kv.Value.m_Config).ToList();
                }
                return lstConfig;
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.GetAllConfigList() : {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Finds the management server at or above uuid and collects the UserGroup configs whose
        /// parent is that server. It returns the one whose Uuid equals UserGroupUuid, or null. The
        /// channel lock is released before the config lock is taken.
        /// </summary>
        public UserGroup FindParentUserGroup(Guid uuid) {
            List<BaseConfig> lstUserGroup = null;
            {
                BaseUnit mgmt = FindParentChannel(uuid, CHANNEL_TYPE.MANAGEMENT_SERVER);
                // FindParentChannel matches by ChannelType; this adds an exact runtime type check,
                // so a subclass of ManagementServer yields null.
                if (mgmt == null || mgmt.GetType() != typeof(ManagementServer)) {
                    return null;
                }

                lock (m_lstConfig) {
                    // Exact type match: subclasses of UserGroup are not collected.
                    lstUserGroup = (from kv in m_lstConfig
                                    where (
                                               kv.Value.m_Config.GetType() == typeof(UserGroup)
                                            && kv.Value.m_Config.ParentUuid == mgmt.Uuid
                                        )
                                    select kv.Value.m_Config).ToList();
                }
            }

            if (lstUserGroup != null && lstUserGroup.Count > 0) {
                UserGroup userGroup = lstUserGroup.Find(config => config.Uuid == this.UserGroupUuid) as UserGroup;
                if (userGroup != null) {
                    return userGroup;
                }
            }

            return null;
        }

        /// <summary>
        /// NONE when FindParentUserGroup finds no group.
        /// </summary>
        public USER_CAP FindParentUserPermission(Guid uuid) {
            UserGroup group = FindParentUserGroup(uuid);
            if (group != null) {
                return group.m_nPermission;
            }
            return USER_CAP.NONE;
        }

        /// <summary>
        /// Returns false unless UserGroupUuid resolves to a UserGroup. For the SVM_VMD model type
        /// the rights are those of the first decoder server's user group.
        /// </summary>
        public bool CheckUserPermission(Guid uuid, USER_CAP nPermission) {
            BaseConfig user_group = null;
            // The group named by UserGroupUuid bounds every right checked below.
            BaseConfig admin_user_group = GetConfig(UserGroupUuid);
            if (admin_user_group == null || admin_user_group.GetType() != typeof(UserGroup)) return false;

            // With the SVM_VMD model type, the first decoder server in Guid order decides, and all
            // requested bits must be set in that server's user group. Without a decoder server, or
            // without a UserGroup config for it, the answer is false.
            if (CommUtil.GetModelType() == MODEL_TYPE.SVM_VMD) {
                List<BaseUnit> lstDecoderServer = GetChannelList(CHANNEL_TYPE.DECODER_SERVER);
                if(lstDecoderServer != null && lstDecoderServer.Count > 0) {
                    DecoderServer info = (DecoderServer)lstDecoderServer[0];
                    user_group = GetConfig(info.m_UserGroupUuid);
                }

                return user_group is UserGroup && (((UserGroup)user_group).m_nPermission & nPermission) == nPermission;
            }

            switch (nPermission) {
                case USER_CAP.LIVE:
                case USER_CAP.LIVE_PTZ:
                case USER_CAP.LIVE_COVERT:
                case USER_CAP.LIVE_ALARM_OUT:
                case USER_CAP.LIVE_DEVICE_REC:
                case USER_CAP.LIVE_PRINT:
                case USER_CAP.LIVE_EVENT_CONFIRM:
                case USER_CAP.LIVE_LOCAL_REC:
                case USER_CAP.DEVICE_CONTROL:
                case USER_CAP.EVENT:
                case USER_CAP.EVENT_GOOGLE:
                case USER_CAP.SEARCH:
                case USER_CAP.SEARCH_COVERT:
                case USER_CAP.SEARCH_BACKUP:
                case USER_CAP.SEARCH_PRINT:
                case USER_CAP.GOOGLE_MAP:
                    // A user without a User config, or with no server entries, is checked against
                    // the admin group alone. Otherwise FindParentUserGroup is used, which yields
                    // the same UserGroupUuid group only when it sits under the unit's management
                    // server, and null otherwise. The cast assumes the config at UserUuid is a
                    // User.
                    BaseConfig user = GetConfig(UserUuid);
                    if (user == null || ((User)user).m_lstServerInfo == null || ((User)user).m_lstServerInfo.Count == 0)
                    {
                        user_group = admin_user_group;
                    } else {
                        user_group = FindParentUserGroup(uuid);
                    }

                    // Every requested bit must be set in the found group and in the admin group.
                    // Both come from UserGroupUuid, so this amounts to that group's own bits, on
                    // condition that the group was found. Example: group LIVE|SEARCH asked for
                    // LIVE gives LIVE, so true; asked for SEARCH_BACKUP it gives 0, so false.
                    if (user_group != null && (((UserGroup)user_group).m_nPermission & ((UserGroup)admin_user_group).m_nPermission & nPermission) == nPermission) {
                        return true;
                    }
                    break;
                // Global rights depend only on the admin group.
                case USER_CAP.CONFIGMAN:
                case USER_CAP.SCHEDULE_BACKUP:
                case USER_CAP.VIDEO_WALL:
                case USER_CAP.CONSOLE:
                case USER_CAP.WEB:
                case USER_CAP.MOBILE:
                    if ((((UserGroup)admin_user_group).m_nPermission & nPermission) == nPermission) return true;
                    break;
            }

            // Values not listed in the switch, including OR'd combinations that are not themselves
            // listed members, return false.
            return false;
        }

        /* Site 테이블 전용 메서드*/
        public void AddSiteTable(Guid guid, SiteTable siteTable)
        {
            lock (m_lstSiteTable)
            {
                // Inserts or replaces the table for guid.
                if (m_lstSiteTable.ContainsKey(guid))
                    m_lstSiteTable[guid] = siteTable;
                else
                    m_lstSiteTable.Add(guid, siteTable);
            }
        }

        public SiteTable GetSiteTable(Guid guid) {
            lock (m_lstSiteTable)
            {
                if (m_lstSiteTable.ContainsKey(guid))
                    return m_lstSiteTable[guid];
            }

            return null;
        }

        public void DeleteSiteTable(Guid guid)
        {
            lock (m_lstSiteTable)
            {
                if (m_lstSiteTable.ContainsKey(guid))
                {
                    m_lstSiteTable.Remove(guid);
                }
            }
        }

        /// <summary>
        /// Returns a copy taken under the lock, so later changes to the table do not show through.
        /// </summary>
        public IList<SiteTable> GetAllSiteTable()
        {
            lock (m_lstSiteTable)
            {
                return m_lstSiteTable.Values.ToList();
            }
        }

        public void UpdateSiteTable(SiteTableInfo siteTableInfo)
        {
            SiteTable siteTable;
            lock (m_lstSiteTable)
            {
                // The indexer throws KeyNotFoundException for an unknown Uuid, and nothing here
                // catches it. The lock covers only this lookup; AddNode and DeleteNode then run on
                // the table without it.
                siteTable = m_lstSiteTable[siteTableInfo.Uuid];
            }

            // ADD places each listed channel under the same ParentNodeGuid; REMOVE deletes each
            // listed node; any other operation changes nothing.
            if (siteTableInfo.Operation == SiteTableInfo.OPERATION.ADD)
            {
                foreach (SiteTableInfo.ChannelAssignInfo node in siteTableInfo.ChannelNodeList)
                {
                    siteTable.AddNode(node.ChannelNodeGuid, siteTableInfo.ParentNodeGuid, 0, node.ChannelType);
                }
            }
            else if (siteTableInfo.Operation == SiteTableInfo.OPERATION.REMOVE)
            {
                foreach (SiteTableInfo.ChannelAssignInfo node in siteTableInfo.ChannelNodeList)
                {
                    siteTable.DeleteNode(node.ChannelNodeGuid);
                }
            }
        }

        /// <summary>
        /// Accepts either a management server Uuid or the Uuid of any unit under one. Returns the
        /// first direct child whose runtime type is exactly Site, in Guid order, or null.
        /// </summary>
        public BaseUnit GetTopSite(Guid mgmt_uuid)
        {
            BaseUnit mgmtServer = GetChannel(mgmt_uuid);
            if (mgmtServer == null || mgmtServer.GetType() != typeof(ManagementServer))
            {
                mgmtServer = FindParentChannel(mgmt_uuid, CHANNEL_TYPE.MANAGEMENT_SERVER);
            }

            if (mgmtServer == null) return null;

            // Scanning by ParentUuid also finds a site that is linked under no node.
            List<BaseUnit> lstChild = GetChannelsByParentUuid(mgmtServer.Uuid);
            foreach (BaseUnit child in lstChild)
            {
                if (child.GetType() == typeof(Site))
                {
                    return child;
                }
            }

            return null;
        }
        // 레이아웃 전용
        public void AddLayoutList(Guid guid, LayoutTable layoutList)
        {
            lock (m_lstLayoutAssign)
            {
                // Inserts or replaces the layout table for guid.
                if (m_lstLayoutAssign.ContainsKey(guid))
                    m_lstLayoutAssign[guid] = layoutList;
                else
                    m_lstLayoutAssign.Add(guid, layoutList);
            }
        }

        public LayoutTable GetLayoutList(Guid guid)
        {
            lock (m_lstLayoutAssign)
            {
                if (m_lstLayoutAssign.ContainsKey(guid))
                    return m_lstLayoutAssign[guid];
            }

            return null;
        }

        public void DeleteLayoutList(Guid guid)
        {
            lock (m_lstLayoutAssign)
            {
                if (m_lstLayoutAssign.ContainsKey(guid))
                {
                    m_lstLayoutAssign.Remove(guid);
                }
            }
        }

        /// <summary>
        /// Returns a copy taken under the lock.
        /// </summary>
        public IList<LayoutTable> GetAllLayoutList()
        {
            lock (m_lstLayoutAssign)
            {
                return m_lstLayoutAssign.Values.ToList();
            }
        }

        /// <summary>
        /// Walks up from the unit itself to the first BaseComponent that is not a Recorder, and
        /// reports whether its SystemUuid differs from DEF_VALUE.LOCAL_SYSTEM_GUID. Recorders are
        /// passed over, so the decision rests on the component above them. If the chain ends before
        /// such a component, the unit counts as local. mgmt_uuid is left as passed in.
        /// </summary>
        public bool CheckFederatedUnit(BaseUnit unit, ref Guid mgmt_uuid) {
            UnitNode unit_node = GetChannelNode(unit.Uuid);
            while (unit_node != null) {
                BaseUnit parent = unit_node.m_Unit;
                if (parent is BaseComponent && !(parent is Recorder)) {
                    BaseComponent component = parent as BaseComponent;
                    if (component.SystemUuid != DEF_VALUE.LOCAL_SYSTEM_GUID) {
                        return true;
                    } else {
                        return false;
                    }
                }

                unit_node = GetChannelNode(unit_node.m_Unit.ParentUuid);
            }
            return false;
        }

        // 연합 전용
        public BaseConfig GetFederationUnit(Guid uuid) {
            // With Guid.Empty, returns the first FEDERATION_SITE config, in Guid order, whose
            // ParentUuid is empty; otherwise returns the one with that Uuid; null if none. The
            // cast throws InvalidCastException if a matching config is not a FederationSiteInfo.
            List<BaseConfig> lstConfig = GetConfigList(CONFIGURATION_TYPE.FEDERATION_SITE);
            BaseConfig retConfig = null;
            if (lstConfig != null) {
                if (uuid == Guid.Empty) {
                    retConfig = (FederationSiteInfo)lstConfig.Find(v => v.ParentUuid == uuid);
                }
                else {
                    retConfig = (FederationSiteInfo)lstConfig.Find(v => v.Uuid == uuid);
                }
            }
            return retConfig;
        }

        // 연합이 1개라도 추가 되었는가? site 포함
        public bool IsFederated() {
            // Counts configs of exact type FederationSiteInfo: none or one gives false, and two or
            // more give true.
            List<BaseConfig> lstFederatedConfig = null;
            try {
                lock (m_lstConfig) {
                    lstFederatedConfig = (from kv in m_lstConfig
                                          where kv.Value.m_Config.GetType() == typeof(FederationSiteInfo)
                                          select kv.Value.m_Config).ToList();
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(String.Format("[EXCEPTION] DataCenter.GetAllConfigList() : {0}", ex.Message));
                // A failed scan reports not federated.
                return false; 
            }
            if (lstFederatedConfig.Count <= 1)
                return false;
            return true;
        }
    }
}
