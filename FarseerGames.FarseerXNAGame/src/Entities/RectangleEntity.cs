using BoxPhysics;
using Microsoft.Xna.Framework;

namespace FarseerGames.FarseerXNAGame.Entities;

/// <summary>A box; its sizes and Position, its centre, in meters.</summary>
public class RectangleEntity(float width, float height) {
    public readonly Body RigidBody = new() { Size = new Vector2(width, height) };

    public float Mass { get => RigidBody.Mass; set => RigidBody.Mass = value; }

    public Vector2 Position { get => RigidBody.Position; set => RigidBody.Position = value; }
}
