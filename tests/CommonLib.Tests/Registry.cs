/*
 * Test helpers that register units and configs in a DataCenter through its AddChannels and
 * AddConfigs batch calls. They also build cameras and recorders with a TCP address, and turn unit
 * lists into sorted Uuid lists for order-free comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonLib.Channels;

namespace CommonLib.Tests {
    /// <summary>
    /// Fills a DataCenter the way a program does, through its batch calls.
    /// </summary>
    internal static class Registry {
        public static void Add(DataCenter dataCenter, params BaseUnit[] units) {
            List<BaseUnit> lstUnit = units.ToList();
            // The list goes by ref because the batch call takes it that way; whatever it leaves in
            // lstUnit is not read afterwards.
            dataCenter.AddChannels(ref lstUnit);
        }

        public static void Add(DataCenter dataCenter, params BaseConfig[] configs) {
            List<BaseConfig> lstConfig = configs.ToList();
            dataCenter.AddConfigs(ref lstConfig);
        }

        public static Camera Camera(Guid parentUuid, string address, int port, string mac = null) {
            Camera camera = new Camera(Guid.NewGuid(), parentUuid);
            camera.NetInfo.SetAddress(ADDRESS_TYPE.TCP, address, port);
            // A null mac keeps the MAC address that the new camera's NetInfo already holds.
            camera.NetInfo.m_strMacAddress = mac ?? camera.NetInfo.m_strMacAddress;
            return camera;
        }

        public static Recorder Recorder(Guid parentUuid, string address, int port, string model = null, string mac = null) {
            Recorder recorder = new Recorder(Guid.NewGuid(), parentUuid);
            recorder.NetInfo.SetAddress(ADDRESS_TYPE.TCP, address, port);
            // A null model or mac leaves that NetInfo value as the constructor set it.
            recorder.NetInfo.m_strModelType = model ?? recorder.NetInfo.m_strModelType;
            recorder.NetInfo.m_strMacAddress = mac ?? recorder.NetInfo.m_strMacAddress;
            return recorder;
        }

        /// <summary>
        /// The Uuids in sorted order, so lists from the flat index compare without regard to order.
        /// </summary>
        public static List<Guid> Uuids(IEnumerable<BaseUnit> units) {
            return units.Select(u => u.Uuid).OrderBy(u => u).ToList();
        }

        public static List<Guid> Uuids(params BaseUnit[] units) {
            // The cast picks the IEnumerable overload; passing the array as it is would bind back
            // to this overload and recurse without end.
            return Uuids((IEnumerable<BaseUnit>)units);
        }
    }
}
