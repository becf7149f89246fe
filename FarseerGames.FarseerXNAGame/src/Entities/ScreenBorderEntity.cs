/*
 * Makes four still walls, each as big as the area and flush against one of its edges.
 */
using System.Linq;
using BoxPhysics;
using Microsoft.Xna.Framework;

namespace FarseerGames.FarseerXNAGame.Entities;

/// <summary>Four immovable walls just outside an area sized in pixels.</summary>
public class ScreenBorderEntity {
    internal readonly Body[] Walls;

    public ScreenBorderEntity(float width, float height) {
        Vector2 size = new Vector2(FarseerGame.ConvertToMeters(width), FarseerGame.ConvertToMeters(height));
        // At 800 x 600 pixels the size is (16, 12); the bottom wall's centre is (8, 18), so its
        // top edge is at y = 12.
        Walls = new[] { -Vector2.UnitX, Vector2.UnitX, -Vector2.UnitY, Vector2.UnitY }
            .Select(side => new Body { Size = size, Position = size * (side + new Vector2(0.5f)) }).ToArray();
    }
}
