/*
 * Builds each demo with one frame, then steps physics at a fixed 1/60 s and checks where the
 * moving bodies end up.
 */
using System;
using System.Linq;
using BoxPhysics;
using FarseerGames.FarseerXNAGame;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

// One class, so the games run one after the other.
public class GameTests {
    static Body[] Start(FarseerGame game) {
        // This first frame runs Initialize; the mass filter leaves out the massless walls.
        game.RunOneFrame();
        return game.FarseerPhysicsComponent.World.Bodies.FindAll(body => body.Mass > 0).ToArray();
    }

    /// <summary>
    /// Fixed steps make runs repeatable; 600 frames are 10 s.
    /// </summary>
    static void Step(FarseerGame game, int frames) {
        for (int i = 0; i < frames; i++)
            game.FarseerPhysicsComponent.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1 / 60.0)));
    }

    [Fact]
    public void DownArrowDropsRensaBexPileToTheFloor() {
        using var game = new RensaBex.DemoGame();
        Body[] bodies = Start(game);
        Assert.Equal(16, bodies.Length);
        float[] startY = bodies.Select(body => body.Position.Y).ToArray();
        game.KeyboardInputComponent.HandleKeys(new KeyboardState(Keys.Down));
        Step(game, 600);
        // The lowest bottom edge must sit on the floor at y = 12 m.
        Assert.Equal(12, bodies.Max(body => body.Position.Y + body.Size.Y / 2), 2);
        Assert.All(bodies, (a, i) => {
            Assert.True(a.Position.Y > startY[i] && a.Position.X > a.Size.X / 2 && a.Position.X < 16 - a.Size.X / 2);
            foreach (Body b in bodies.Where(b => b != a)) {
                Vector2 d = a.Position - b.Position, gap = new Vector2(Math.Abs(d.X), Math.Abs(d.Y)) - (a.Size + b.Size) / 2;
                // Two boxes may overlap by less than 0.04 m on their shallower axis.
                Assert.True(Math.Max(gap.X, gap.Y) > -0.04f);
            }
        });
    }

    [Fact]
    public void BounceTestBoxBouncesThenRestsOnTheFloor() {
        using var game = new BounceTest.BounceTest();
        Body box = Start(game)[0];
        Step(game, 100);
        // Falling 10.68 m takes about 1.48 s, or 89 frames, so at frame 100 the box is rising.
        Assert.True(box.Velocity.Y < 0 && box.Position.Y < 11.5f);
        Step(game, 600);
        // Resting centre: 12 − 0.64 / 2 = 11.68 m.
        Assert.Equal(11.68f, box.Position.Y, 2);
        Assert.InRange(box.Velocity.Y, -0.1f, 0.1f);
    }
}
