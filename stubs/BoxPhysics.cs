// Stand-in for the physics engine that the framework drives, which no registry serves.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace BoxPhysics;

/// <summary>A box that never turns, centred on Position; mass 0 stays still.</summary>
public class Body {
    public Vector2 Position, Velocity, Size;
    public float Mass, Restitution;
}

/// <summary>Moves the bodies under gravity and pushes overlapping ones apart.</summary>
public class World {
    public readonly List<Body> Bodies = new();

    public void Step(Vector2 gravity, float seconds) {
        foreach (Body body in Bodies.FindAll(body => body.Mass > 0)) {
            body.Velocity += gravity * seconds;
            body.Position += body.Velocity * seconds;
        }
        // Several passes, so a stack does not sink into itself.
        for (int pass = 0; pass < 8; pass++)
            for (int i = 0; i < Bodies.Count; i++)
                for (int j = i + 1; j < Bodies.Count; j++)
                    Separate(Bodies[i], Bodies[j]);
    }

    static void Separate(Body a, Body b) {
        Vector2 d = b.Position - a.Position;
        Vector2 overlap = (a.Size + b.Size) / 2 - new Vector2(Math.Abs(d.X), Math.Abs(d.Y));
        if (overlap.X <= 0 || overlap.Y <= 0 || a.Mass == 0 && b.Mass == 0) return;
        // n points from a to b along the shallower axis.
        Vector2 n = overlap.X < overlap.Y ? new Vector2(d.X < 0 ? -1 : 1, 0) : new Vector2(0, d.Y < 0 ? -1 : 1);
        float aShare = a.Mass == 0 ? 0 : b.Mass == 0 ? 1 : 0.5f;
        Vector2 push = n * Math.Min(overlap.X, overlap.Y);
        a.Position -= push * aShare;
        b.Position += push * (1 - aShare);
        Bounce(a, n);
        Bounce(b, -n);
    }

    // Removes the speed into the contact, or reverses it times the body's restitution.
    static void Bounce(Body body, Vector2 n) {
        float into = Vector2.Dot(body.Velocity, n);
        if (into > 0) body.Velocity -= n * into * (1 + body.Restitution);
    }
}
