/*
 * Exercises the entity store in DataCenter, one instance per test. Entities are added singly or as
 * a list, then found by Uuid, by type and as a whole. Updates and deletions are checked. Adding an
 * entity again replaces the entry, even with another type, whereas an update with a mismatched
 * type is ignored. The last case ties entities to cameras under a recorder and checks that
 * deleting the recorder with its entities removes theirs and nothing else.
 */
using System;
using System.Collections.Generic;
using CommonLib.Channels;
using CommonLib.Channels.Entities;
using Xunit;
using static CommonLib.Tests.Registry;

namespace CommonLib.Tests {
    public class EntityTests {
        private readonly DataCenter m_DataCenter = new DataCenter();

        /// <summary>
        /// Builds an entity, hands it to AddEntity by ref and returns the same local to the caller.
        /// </summary>
        private BaseEntity AddEntity(Guid uuid, ENTITY_TYPE type) {
            BaseEntity entity = new BaseEntity(uuid, type);
            m_DataCenter.AddEntity(ref entity);
            return entity;
        }

        [Fact]
        public void EntitiesAreAddedFoundUpdatedAndDeleted() {
            BaseEntity video = new BaseEntity(Guid.NewGuid(), ENTITY_TYPE.VIDEO);
            BaseEntity audio = new BaseEntity(Guid.NewGuid(), ENTITY_TYPE.AUDIO);
            List<BaseEntity> lstEntity = new List<BaseEntity>() { video, audio };
            m_DataCenter.AddEntities(ref lstEntity);

            Assert.Same(video, m_DataCenter.GetEntity(video.Uuid));
            Assert.Equal(new[] { audio }, m_DataCenter.GetEntityList(ENTITY_TYPE.AUDIO));
            Assert.Equal(2, m_DataCenter.GetAllEntityList().Count);

            BaseEntity newVideo = new BaseEntity(video.Uuid, ENTITY_TYPE.VIDEO);
            m_DataCenter.UpdateEntity(newVideo);
            Assert.Same(newVideo, m_DataCenter.GetEntity(video.Uuid));

            m_DataCenter.DeleteEntity(video.Uuid);
            Assert.Null(m_DataCenter.GetEntity(video.Uuid));
            Assert.Equal(new[] { audio }, m_DataCenter.GetAllEntityList());
        }

        [Fact]
        public void AddingAgainReplacesTheEntryButUpdateKeepsItsType() {
            Guid uuid = Guid.NewGuid();
            AddEntity(uuid, ENTITY_TYPE.VIDEO);
            BaseEntity sameType = AddEntity(uuid, ENTITY_TYPE.VIDEO);
            Assert.Same(sameType, m_DataCenter.GetEntity(uuid));

            // Adding again with another type replaces the entry and also drops it from the VIDEO
            // list.
            BaseEntity otherType = AddEntity(uuid, ENTITY_TYPE.AUDIO);
            Assert.Same(otherType, m_DataCenter.GetEntity(uuid));
            Assert.Empty(m_DataCenter.GetEntityList(ENTITY_TYPE.VIDEO));

            // An update whose type differs from the stored AUDIO is ignored.
            m_DataCenter.UpdateEntity(new BaseEntity(uuid, ENTITY_TYPE.VIDEO));
            Assert.Same(otherType, m_DataCenter.GetEntity(uuid));
        }

        [Fact]
        public void DeleteChannelWithEntityRemovesTheEntitiesOfTheCamerasUnderARecorder() {
            Recorder recorder = new Recorder(Guid.NewGuid(), Guid.Empty);
            Camera camera1 = new Camera(Guid.NewGuid(), recorder.Uuid);
            Camera camera2 = new Camera(Guid.NewGuid(), recorder.Uuid);
            // camera1 appears twice, so it holds two entities, and three entities in all belong to
            // cameras.
            foreach (Camera camera in new[] { camera1, camera1, camera2 }) {
                BaseEntity entity = AddEntity(Guid.NewGuid(), ENTITY_TYPE.VIDEO);
                camera.m_lstEntity.Add(entity.Uuid, entity);
            }
            BaseEntity unrelated = AddEntity(Guid.NewGuid(), ENTITY_TYPE.AUDIO);
            Add(m_DataCenter, recorder, camera1, camera2);

            // Removes the recorder and the entities that its cameras hold, which leaves only the
            // unrelated audio entity.
            m_DataCenter.DeleteChannelWithEntity(recorder.Uuid);

            Assert.Null(m_DataCenter.GetChannel(recorder.Uuid));
            Assert.Equal(new[] { unrelated }, m_DataCenter.GetAllEntityList());
        }
    }
}
