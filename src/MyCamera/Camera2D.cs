using Microsoft.Xna.Framework;
using MyCamera.ViewportAdapters;

namespace MyCamera
{
    /// <summary>
    /// A 2D camera over the adapter's virtual screen: Zoom scales about the virtual screen's
    /// centre, and the adapter's scale maps the result into the boxed window area.
    /// </summary>
    public class Camera2D
    {
        private readonly BoxingViewportAdapter viewportAdapter;

        public Camera2D(BoxingViewportAdapter viewportAdapter)
        {
            this.viewportAdapter = viewportAdapter;
            Zoom = 1f;
        }

        public float Zoom { get; set; }

        public Matrix GetViewMatrix(Vector2 parallaxFactor)
        {
            return GetVirtualViewMatrix() * viewportAdapter.GetScaleMatrix();
        }

        public Vector2 ScreenToWorld(Vector2 screenPosition)
        {
            return Vector2.Transform(viewportAdapter.PointToVirtual(screenPosition), Matrix.Invert(GetVirtualViewMatrix()));
        }

        private Matrix GetVirtualViewMatrix()
        {
            var origin = new Vector3(viewportAdapter.VirtualWidth / 2f, viewportAdapter.VirtualHeight / 2f, 0f);
            return Matrix.CreateTranslation(-origin) * Matrix.CreateScale(Zoom, Zoom, 1f) * Matrix.CreateTranslation(origin);
        }
    }
}
