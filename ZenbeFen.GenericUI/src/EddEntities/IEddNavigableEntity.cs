/*
 * Entity that can be navigated into with Enter and left with Leave.
 */
namespace ZenbeFen.GenericUI.EddEntities {

    public interface IEddNavigableEntity {

        void Enter();

        void Leave();
    }
}
