using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MyCamera.ViewportAdapters
{
    /// <summary>
    /// Fits a fixed virtual screen into the window at one uniform scale, centred, with bars on the
    /// sides or at the top and bottom. The graphics viewport is set to the boxed area, so drawing
    /// scaled by GetScaleMatrix lands inside it; a change of window size boxes it again.
    /// </summary>
    public class BoxingViewportAdapter
    {
        private readonly GameWindow window;
        private readonly GraphicsDevice graphicsDevice;

        public BoxingViewportAdapter(GameWindow window, GraphicsDevice graphicsDevice, int virtualWidth, int virtualHeight)
        {
            this.window = window;
            this.graphicsDevice = graphicsDevice;
            VirtualWidth = virtualWidth;
            VirtualHeight = virtualHeight;
            window.ClientSizeChanged += (sender, args) => Reset();
            Reset();
        }

        public int VirtualWidth { get; }

        public int VirtualHeight { get; }

        public float Scale { get; private set; }

        public Rectangle BoxedArea { get; private set; }

        public void Reset()
        {
            var bounds = window.ClientBounds;
            Scale = Math.Min((float)bounds.Width / VirtualWidth, (float)bounds.Height / VirtualHeight);
            int width = (int)(VirtualWidth * Scale + 0.5f);
            int height = (int)(VirtualHeight * Scale + 0.5f);
            BoxedArea = new Rectangle((bounds.Width - width) / 2, (bounds.Height - height) / 2, width, height);
            graphicsDevice.Viewport = new Viewport(BoxedArea);
        }

        public Matrix GetScaleMatrix()
        {
            return Matrix.CreateScale(Scale, Scale, 1f);
        }

        /// <summary>A window position in virtual coordinates, before any camera transform.</summary>
        public Vector2 PointToVirtual(Vector2 windowPosition)
        {
            return new Vector2((windowPosition.X - BoxedArea.X) / Scale, (windowPosition.Y - BoxedArea.Y) / Scale);
        }
    }
}
