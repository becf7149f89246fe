using BoxPhysics;

namespace FarseerGames.FarseerXNAGame.Entities;

/// <summary>Hands the bodies of the entities to the physics.</summary>
public class EntityManager(World world) {
    public void Add(RectangleEntity entity) => world.Bodies.Add(entity.RigidBody);

    public void Add(ScreenBorderEntity entity) => world.Bodies.AddRange(entity.Walls);
}
