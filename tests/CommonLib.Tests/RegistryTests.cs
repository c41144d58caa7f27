/*
 * Checks DataCenter's registry lifecycle. GetInstance returns one shared object, Clear and Dispose
 * each empty the channel, entity and config tables, and Lock makes an AddChannels call on another
 * thread wait until UnLock.
 */
using System;
using System.Threading;
using CommonLib.Channels;
using CommonLib.Channels.Entities;
using Xunit;
using static CommonLib.Tests.Registry;

namespace CommonLib.Tests {
    public class RegistryTests {
        [Fact]
        public void GetInstanceAlwaysGivesTheOneRegistry() {
            Assert.Same(DataCenter.GetInstance(), DataCenter.GetInstance());
        }

        [Fact]
        public void ClearAndDisposeEmptyTheChannelEntityAndConfigTables() {
            // Each emptying call runs on its own fresh DataCenter, so one call cannot hide a
            // failure of the other.
            foreach (Action<DataCenter> empty in new Action<DataCenter>[] { dc => dc.Clear(), dc => dc.Dispose() }) {
                DataCenter dataCenter = new DataCenter();
                Add(dataCenter, new ManagementServer(Guid.NewGuid(), Guid.Empty));
                BaseEntity entity = new BaseEntity(Guid.NewGuid(), ENTITY_TYPE.VIDEO);
                dataCenter.AddEntity(ref entity);
                // Registering a ManagementServer is shown to fill the config table, so emptying
                // that table is tested too.
                Assert.NotEmpty(dataCenter.GetAllConfigList());

                empty(dataCenter);

                Assert.Empty(dataCenter.GetAllChannelList());
                Assert.Empty(dataCenter.GetAllEntityList());
                Assert.Empty(dataCenter.GetAllConfigList());
            }
        }

        [Fact]
        public void LockHeldOnOneThreadMakesAddChannelOnAnotherWaitUntilUnLock() {
            DataCenter dataCenter = new DataCenter();
            Site site = new Site(Guid.NewGuid(), Guid.Empty);

            dataCenter.Lock();
            Thread adding = new Thread(() => Add(dataCenter, site));
            adding.Start();
            // Join returns false if the thread is still blocked after 300 ms; that result is
            // asserted only after UnLock.
            bool addedWhileLocked = adding.Join(300);
            Assert.Null(dataCenter.GetChannel(site.Uuid));
            dataCenter.UnLock();

            Assert.False(addedWhileLocked);
            // After UnLock the add must finish, and the 5000 ms limit makes a deadlock fail the
            // test instead of hanging it.
            Assert.True(adding.Join(5000));
            Assert.Same(site, dataCenter.GetChannel(site.Uuid));
        }
    }
}
