/*
 * Holds a mutable 2D location for tween targets. The constructors start it at the origin, at
 * (both, both) or at (x, y).
 */
using Microsoft.Xna.Framework;

namespace TweenAccesors
{
	public class Vector
	{
		Vector2 location;
		public Vector2 Location 
		{
			get { return location;}
			set { location = value; }
		}
		public Vector () 
		{
			Location = new Vector2(0f,0f);
		}
		public Vector(int both) 
		{ 
			Location = new Vector2(both, both);
		}    
		public Vector(int x, int y) 
		{
			Location = new Vector2(x, y);
		}
	}
}
