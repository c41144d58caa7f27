/*
 * Checks how DataCenter works out a signed-in user's rights. The constructor registers two
 * servers, each with a recorder and a camera, and a user whose group sits under the first server
 * with LIVE and CONFIGMAN. Device checks are traced through the group found for the device, the
 * user's server list and, in the SVM_VMD model, a decoder server's group. Tests that change the
 * process-wide model type set it back to NONE in a finally block.
 */
using System;
using CommonLib.Channels;
using CommonLib.Control;
using Xunit;
using static CommonLib.Tests.Registry;

namespace CommonLib.Tests {
    /// <summary>
    /// CheckUserPermission reads CommUtil's process-wide model type, so every test that calls it
    /// runs in this one collection.
    /// </summary>
    [Collection("Model type")]
    public class PermissionTests {
        /// <summary>
        /// xUnit creates a new instance for each test, so this registry is rebuilt every time and
        /// changes such as adding to m_lstServerInfo never reach another test.
        /// </summary>
        private readonly DataCenter m_DataCenter = new DataCenter();
        private readonly ManagementServer m_Server = new ManagementServer(Guid.NewGuid(), Guid.Empty);
        private readonly ManagementServer m_OtherServer = new ManagementServer(Guid.NewGuid(), Guid.Empty);
        private readonly Camera m_Camera;
        private readonly Camera m_OtherCamera;
        private readonly UserGroup m_Group;
        private readonly User m_User;

        public PermissionTests() {
            Recorder recorder = new Recorder(Guid.NewGuid(), m_Server.Uuid);
            Recorder otherRecorder = new Recorder(Guid.NewGuid(), m_OtherServer.Uuid);
            m_Camera = new Camera(Guid.NewGuid(), recorder.Uuid);
            m_OtherCamera = new Camera(Guid.NewGuid(), otherRecorder.Uuid);
            Add(m_DataCenter, m_Server, recorder, m_Camera, m_OtherServer, otherRecorder, m_OtherCamera);

            m_Group = new UserGroup(Guid.NewGuid(), m_Server.Uuid);
            // The group has LIVE and CONFIGMAN but not SEARCH or WEB, and the failing checks below
            // rely on that.
            m_Group.m_nPermission = USER_CAP.LIVE | USER_CAP.CONFIGMAN;
            m_User = new User(Guid.NewGuid(), m_Group.Uuid);
            Add(m_DataCenter, m_Group, m_User);
            // Marks this group and user as signed in; pointing UserGroupUuid elsewhere makes every
            // check fail, as WithoutASignedInGroupEveryCheckFails shows.
            m_DataCenter.UserGroupUuid = m_Group.Uuid;
            m_DataCenter.UserUuid = m_User.Uuid;
        }

        [Fact]
        public void SignedInGroupGrantsItsRightsOnADevice() {
            Assert.Same(m_Group, m_DataCenter.FindParentUserGroup(m_Camera.Uuid));
            Assert.Equal(USER_CAP.LIVE | USER_CAP.CONFIGMAN, m_DataCenter.FindParentUserPermission(m_Camera.Uuid));
            Assert.True(m_DataCenter.CheckUserPermission(m_Camera.Uuid, USER_CAP.LIVE));
            Assert.False(m_DataCenter.CheckUserPermission(m_Camera.Uuid, USER_CAP.SEARCH));
        }

        [Fact]
        public void DeviceRightsComeFromTheSignedInGroupOrTheGroupUnderTheDevicesServer() {
            // The user's server list is still empty, so the camera under the other server is
            // granted LIVE by the signed-in group as well.
            Assert.True(m_DataCenter.CheckUserPermission(m_OtherCamera.Uuid, USER_CAP.LIVE));
            // Asking for two flags at once fails when the group lacks one of them: LIVE is held,
            // SEARCH is not.
            Assert.False(m_DataCenter.CheckUserPermission(m_Camera.Uuid, USER_CAP.LIVE | USER_CAP.SEARCH));

            // Once the user lists m_Server, the camera under the other server resolves to no group
            // and is refused.
            m_User.m_lstServerInfo.Add(m_Server.Uuid);
            Assert.True(m_DataCenter.CheckUserPermission(m_Camera.Uuid, USER_CAP.LIVE));
            Assert.Null(m_DataCenter.FindParentUserGroup(m_OtherCamera.Uuid));
            Assert.False(m_DataCenter.CheckUserPermission(m_OtherCamera.Uuid, USER_CAP.LIVE));
        }

        [Fact]
        public void ApplicationRightsUseTheSignedInGroupOnly() {
            m_User.m_lstServerInfo.Add(m_Server.Uuid);

            // CONFIGMAN is granted on the other camera and even on an unregistered Guid, so it
            // does not depend on the device's server.
            Assert.True(m_DataCenter.CheckUserPermission(m_OtherCamera.Uuid, USER_CAP.CONFIGMAN));
            Assert.True(m_DataCenter.CheckUserPermission(Guid.NewGuid(), USER_CAP.CONFIGMAN));
            Assert.False(m_DataCenter.CheckUserPermission(m_Camera.Uuid, USER_CAP.WEB));
        }

        [Fact]
        public void WithoutASignedInGroupEveryCheckFails() {
            m_DataCenter.UserGroupUuid = Guid.NewGuid();

            Assert.Equal(USER_CAP.NONE, m_DataCenter.FindParentUserPermission(m_Camera.Uuid));
            Assert.False(m_DataCenter.CheckUserPermission(m_Camera.Uuid, USER_CAP.LIVE));
            Assert.False(m_DataCenter.CheckUserPermission(m_Camera.Uuid, USER_CAP.CONFIGMAN));
        }

        [Fact]
        public void SvmVmdModelChecksTheDecoderServersGroup() {
            CommUtil.SetModelType(MODEL_TYPE.SVM_VMD);
            try {
                // In this model the signed-in group's LIVE is not used, so the check fails until a
                // decoder with a group is registered.
                Assert.False(m_DataCenter.CheckUserPermission(m_Camera.Uuid, USER_CAP.LIVE));

                UserGroup decoderGroup = new UserGroup(Guid.NewGuid(), m_Server.Uuid);
                decoderGroup.m_nPermission = USER_CAP.SEARCH | USER_CAP.WEB;
                DecoderServer decoder = new DecoderServer(Guid.NewGuid(), m_Server.Uuid);
                decoder.m_UserGroupUuid = decoderGroup.Uuid;
                Add(m_DataCenter, decoderGroup);
                Add(m_DataCenter, decoder);

                Assert.True(m_DataCenter.CheckUserPermission(m_Camera.Uuid, USER_CAP.SEARCH));
                // The decoder sits under m_Server, yet its group's WEB is granted on the camera
                // under the other server too.
                Assert.True(m_DataCenter.CheckUserPermission(m_OtherCamera.Uuid, USER_CAP.WEB));
                Assert.False(m_DataCenter.CheckUserPermission(m_Camera.Uuid, USER_CAP.LIVE));
            } finally {
                // Runs even when an assert fails, because the model type is shared by every test
                // in the collection.
                CommUtil.SetModelType(MODEL_TYPE.NONE);
            }
        }
    }
}
