/*
 * Sets up a physics demo with three groups of five textured 32-pixel boxes, an instructions banner
 * and a screen border, all registered with the scene and entity managers in Initialize. Pressing
 * an arrow key replaces the physics gravity vector with one of fixed magnitude along that
 * direction. Each box group is placed by a fixed random seed, so the layout repeats on every run.
 * Everything is created before base.Initialize is called.
 */
#region Using Directives

using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using FarseerGames.FarseerXNAGame;
using FarseerGames.FarseerXNAGame.Entities;
using FarseerGames.FarseerXNAGame.Sprites;
using FarseerGames.FarseerXNAGame.Components;
using FarseerGames.FarseerXNAGame.Scene;
using FarseerGames.FarseerXNAGame.Misc;

#endregion

namespace RensaBex
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class DemoGame : FarseerGames.FarseerXNAGame.FarseerGame
    {
        RectangleEntity[] xEntity;
        SpriteEntityView[] xEntityView;

        RectangleEntity[] nEntity;
        SpriteEntityView[] nEntityView;

        RectangleEntity[] aEntity;
        SpriteEntityView[] aEntityView;

        RectangleEntity instructionsEntity;
        SpriteEntityView instructionsEntityView;

        ScreenBorderEntity borderEntity;
        /// <summary>
        /// Magnitude shared by all four gravity handlers; only its sign and axis change between
        /// them.
        /// </summary>
        private float _gravity = 3.0f;

        public DemoGame()
        {

        }

        protected override void Initialize()
        {
            // Arrays must exist before CreateCubes, which fills them in place.
            xEntity = new RectangleEntity[5];
            xEntityView = new SpriteEntityView[5];

            nEntity = new RectangleEntity[5];
            nEntityView = new SpriteEntityView[5];

            aEntity = new RectangleEntity[5];
            aEntityView = new SpriteEntityView[5];

            // Distinct seeds give each group its own layout, and the same one on each run.
            CreateCubes(xEntity, xEntityView, @"Content\Textures\x", 10000);
            CreateCubes(nEntity, nEntityView, @"Content\Textures\n", 20000);
            CreateCubes(aEntity, aEntityView, @"Content\Textures\a", 30000);


            // A 300 by 32 pixel banner, placed at (8, 1) in meters, outside the box spawn rows,
            // whose y is always 2 or more.
            instructionsEntity = new RectangleEntity(ConvertToMeters(300), ConvertToMeters(32));
            instructionsEntityView = new SpriteEntityView(instructionsEntity, @"Content\Textures\instructions");
            instructionsEntity.Mass = 1;
            instructionsEntity.RigidBody.Position = new Vector2(8, 1);
            SceneManager.Add(instructionsEntityView);
            EntityManager.Add(instructionsEntity);

            // Takes pixel dimensions, while entity positions are in meters.
            borderEntity = new ScreenBorderEntity(800, 600);
            EntityManager.Add(borderEntity);

            // Each key sets gravity outright rather than adding to it, so repeated presses of one
            // key give the same value.
            KeyboardInputComponent.AddKeyAction(new KeyDownAction(Keys.Left, GravityLeft));
            KeyboardInputComponent.AddKeyAction(new KeyDownAction(Keys.Right, GravityRight));
            KeyboardInputComponent.AddKeyAction(new KeyDownAction(Keys.Up, GravityUp));
            KeyboardInputComponent.AddKeyAction(new KeyDownAction(Keys.Down, GravityDown));

            base.Initialize();
        }

        /// <summary>
        /// Creates one box per slot in rectangleEntities and stores its view at the same index, so
        /// spriteEntityViews must be at least as long.
        /// </summary>
        private void CreateCubes(RectangleEntity[] rectangleEntities, SpriteEntityView[] spriteEntityViews, string texturePath, int randomNumberSeed)
        {
            Random random = new Random(randomNumberSeed);

            for (int i = 0; i < rectangleEntities.Length; i++)
            {
                rectangleEntities[i] = new RectangleEntity(ConvertToMeters(32), ConvertToMeters(32));
                spriteEntityViews[i] = new SpriteEntityView(rectangleEntities[i], texturePath);
                // Random.Next excludes its upper bound, so x is a whole number from 1 to 14 and y
                // from 2 to 10.
                float x = random.Next(1, 15);
                float y = random.Next(2, 11);
                rectangleEntities[i].Position = new Vector2(x, y);
                rectangleEntities[i].Mass = 1;
                SceneManager.Add(spriteEntityViews[i]);
                EntityManager.Add(rectangleEntities[i]);
            }
        }

        #region Gravity modification methods
        private void GravityLeft()
        {
            // With the default magnitude this gives (-3, 0); the other handlers differ only in
            // sign and axis.
            FarseerPhysicsComponent.Gravity = new Microsoft.Xna.Framework.Vector2(-_gravity, 0.0f);
        }

        private void GravityRight()
        {
            FarseerPhysicsComponent.Gravity = new Microsoft.Xna.Framework.Vector2(_gravity, 0.0f);
        }

        private void GravityUp()
        {
            FarseerPhysicsComponent.Gravity = new Microsoft.Xna.Framework.Vector2(0.0f, -_gravity);
        }

        private void GravityDown()
        {
            FarseerPhysicsComponent.Gravity = new Microsoft.Xna.Framework.Vector2(0.0f, _gravity);
        }
        #endregion
    }
}
