/*
 * Exercises the DataCenter config tree on a root, a user group and a user, built new for each
 * test. Tests check lookups by Uuid, by type and by parent, then listings of descendants and whole
 * subtrees. They also check updates that keep or refuse a replacement, and deletions of one node
 * or a subtree. Separate cases show that SystemInfo, whose Uuid is Guid.Empty, goes to SysInfo
 * instead of the tree. Children given before their parent are still linked, and they stay linked
 * when the parent is replaced.
 */
using System;
using System.Collections.Generic;
using CommonLib.Channels;
using Xunit;
using static CommonLib.Tests.Registry;

namespace CommonLib.Tests {
    public class ConfigTests {
        private readonly DataCenter m_DataCenter = new DataCenter();
        private readonly BaseConfig m_Root = new BaseConfig(Guid.NewGuid(), Guid.Empty, CONFIGURATION_TYPE.NONE);
        private readonly UserGroup m_Group;
        private readonly User m_User;

        public ConfigTests() {
            m_Group = new UserGroup(Guid.NewGuid(), m_Root.Uuid);
            m_User = new User(Guid.NewGuid(), m_Group.Uuid);
        }

        [Fact]
        public void ConfigTreeIsBuiltQueriedUpdatedAndPruned() {
            Add(m_DataCenter, m_Root, m_Group, m_User);

            Assert.Same(m_Group, m_DataCenter.GetConfig(m_Group.Uuid));
            Assert.Equal(new BaseConfig[] { m_User }, m_DataCenter.GetConfigList(CONFIGURATION_TYPE.USER));
            Assert.Equal(new BaseConfig[] { m_Group }, m_DataCenter.GetConfigsByParentUuid(m_Root.Uuid));
            // The root's only child is the group, so filtering its children by USER yields
            // nothing. The user is reached only by the descendant search that follows.
            Assert.Empty(m_DataCenter.GetConfigsByParentUuid(m_Root.Uuid, CONFIGURATION_TYPE.USER));
            List<BaseConfig> lstSub = new List<BaseConfig>();
            m_DataCenter.GetSubConfigs(m_Root.Uuid, ref lstSub, CONFIGURATION_TYPE.USER);
            Assert.Equal(new BaseConfig[] { m_User }, lstSub);
            Assert.Equal(new BaseConfig[] { m_Root, m_Group, m_User }, m_DataCenter.GetConfigWithSubConfigs(m_Root.Uuid));
            Assert.Equal(3, m_DataCenter.GetAllConfigList().Count);

            User newUser = new User(m_User.Uuid, m_Group.Uuid);
            // An update with the same type replaces the stored object.
            m_DataCenter.UpdateConfig(newUser);
            Assert.Same(newUser, m_DataCenter.GetConfig(m_User.Uuid));
            // An update with another type under the same Uuid is ignored, and the earlier user
            // stays.
            m_DataCenter.UpdateConfig(new UserGroup(m_User.Uuid, m_Group.Uuid));
            Assert.Same(newUser, m_DataCenter.GetConfig(m_User.Uuid));

            m_DataCenter.DeleteConfig(m_User.Uuid);
            Assert.Equal(new BaseConfig[] { m_Root, m_Group }, m_DataCenter.GetConfigWithSubConfigs(m_Root.Uuid));
        }

        [Fact]
        public void OnlySystemInfoIsTakenWithAnEmptyUuidAndItStaysOutOfTheTree() {
            BaseConfig systemInfo = new SystemInfo();
            m_DataCenter.AddConfig(ref systemInfo);
            // A UserGroup with an empty Uuid is not taken. Only SystemInfo is accepted that way,
            // and it lands in SysInfo, not the list.
            BaseConfig emptyGroup = new UserGroup(Guid.Empty, Guid.Empty);
            m_DataCenter.AddConfig(ref emptyGroup);

            Assert.Same(systemInfo, m_DataCenter.SysInfo);
            Assert.Empty(m_DataCenter.GetAllConfigList());
        }

        [Fact]
        public void ChildrenAreAdoptedInAnyOrderAndKeptWhenTheParentIsUpdated() {
            // The configs are added deepest first, yet the subtree comes out root, group, user.
            Add(m_DataCenter, m_User, m_Group, m_Root);
            Assert.Equal(new BaseConfig[] { m_Root, m_Group, m_User }, m_DataCenter.GetConfigWithSubConfigs(m_Root.Uuid));

            UserGroup newGroup = new UserGroup(m_Group.Uuid, m_Root.Uuid);
            // Adding a new group object under the same Uuid keeps the user beneath it.
            Add(m_DataCenter, newGroup);

            Assert.Equal(new BaseConfig[] { m_Root, newGroup, m_User }, m_DataCenter.GetConfigWithSubConfigs(m_Root.Uuid));
        }

        [Fact]
        public void DeleteConfigWithSubConfigsRemovesTheWholeSubtree() {
            User other = new User(Guid.NewGuid(), m_Group.Uuid);
            Add(m_DataCenter, m_Root, m_Group, m_User, other);

            // Deleting the group with its subtree also removes both users under it.
            m_DataCenter.DeleteConfigWithSubConfigs(m_Group.Uuid);

            Assert.Equal(new BaseConfig[] { m_Root }, m_DataCenter.GetAllConfigList());
            Assert.Equal(new BaseConfig[] { m_Root }, m_DataCenter.GetConfigWithSubConfigs(m_Root.Uuid));
        }
    }
}
