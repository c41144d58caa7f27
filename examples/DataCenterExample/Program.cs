/*
 * Builds a small channel tree in a DataCenter: one management server, a site, a recorder and two
 * cameras. It prints the tree with each unit indented by how deep it sits. It then asks whether a
 * third camera at camera1's address and port counts as a duplicate. Last, it stores a user group
 * that has live and search rights and asks whether that group may watch camera1 live. The units go
 * into the list out of order, with camera1 ahead of its recorder, to show that the parent link
 * still forms.
 */
using System;
using System.Collections.Generic;
using CommonLib;
using CommonLib.Channels;

namespace DataCenterExample {
    public static class Program {
        public static void Main() {
            DataCenter dataCenter = new DataCenter();

            // The server's parent is Guid.Empty, so the server is the root that the printout below
            // starts from.
            ManagementServer server = new ManagementServer(Guid.NewGuid(), Guid.Empty);
            Site site = new Site(Guid.NewGuid(), server.Uuid);
            Recorder recorder = new Recorder(Guid.NewGuid(), site.Uuid);
            Camera camera1 = new Camera(Guid.NewGuid(), recorder.Uuid);
            Camera camera2 = new Camera(Guid.NewGuid(), recorder.Uuid);
            camera1.NetInfo.SetAddress(ADDRESS_TYPE.TCP, "192.0.2.10", 554);
            camera2.NetInfo.SetAddress(ADDRESS_TYPE.TCP, "192.0.2.11", 554);

            // camera1 comes before its recorder; the recorder adopts it when it is added.
            List<BaseUnit> lstUnit = new List<BaseUnit>() { server, site, camera1, recorder, camera2 };
            dataCenter.AddChannels(ref lstUnit);

            Console.WriteLine("Channel tree:");
            foreach (BaseUnit unit in dataCenter.GetChannelWithSubChannels(server.Uuid)) {
                int depth = 0;
                // Counts ancestors by walking up until GetParentChannel gives null. With the tree
                // built above, a camera passes the recorder, the site and the server, so its depth
                // is 3 and its indent is six spaces.
                for (BaseUnit parent = dataCenter.GetParentChannel(unit.Uuid); parent != null; parent = dataCenter.GetParentChannel(parent.Uuid)) {
                    ++depth;
                }
                Console.WriteLine("{0}{1} {2}", new string(' ', depth * 2), unit.ChannelType, unit.Uuid);
            }

            Camera camera3 = new Camera(Guid.NewGuid(), recorder.Uuid);
            // camera3 copies camera1's TCP address and port, so it differs from camera1 only in
            // its Uuid.
            camera3.NetInfo.SetAddress(ADDRESS_TYPE.TCP, camera1.NetInfo.GetAddress(ADDRESS_TYPE.TCP), camera1.NetInfo.GetPort(ADDRESS_TYPE.TCP));
            Console.WriteLine("A third camera at {0}:{1} is a duplicate: {2}",
                camera3.NetInfo.GetAddress(ADDRESS_TYPE.TCP), camera3.NetInfo.GetPort(ADDRESS_TYPE.TCP), dataCenter.IsDuplicatedCamera(camera3));

            UserGroup group = new UserGroup(Guid.NewGuid(), server.Uuid);
            group.m_nPermission = USER_CAP.LIVE | USER_CAP.SEARCH;
            // A ref argument must have exactly the parameter's type, so the group is first upcast
            // into a BaseConfig local for AddConfig.
            BaseConfig config = group;
            dataCenter.AddConfig(ref config);
            // The permission check below runs only after the group has been both stored and set as
            // UserGroupUuid.
            dataCenter.UserGroupUuid = group.Uuid;
            Console.WriteLine("The signed-in group may watch camera1 live: {0}", dataCenter.CheckUserPermission(camera1.Uuid, USER_CAP.LIVE));
        }
    }
}
