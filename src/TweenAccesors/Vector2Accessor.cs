/*
 * Reads and writes a TweenObject's Location for the tween engine, where X, Y or XY picks which
 * coordinates move.
 */
using Microsoft.Xna.Framework;
using TweenEngine;


namespace TweenAccesors
{
	class Vector2Accessor : IBaseTweenAcessor
	{
		public  const int X = 0; 
		public  const int Y = 1; 
		public  const int XY = 2;
		
		/// <summary>
		/// Writes the chosen coordinates into returnValues and returns how many it wrote. XY needs
		/// room for two values, and an unknown type writes nothing and returns 0.
		/// </summary>
		public int getValues (IBaseAcessor target, int tweenType, float[] returnValues) 
		{
			var customObject = target as TweenObject;

			switch (tweenType) {
			case X:
				returnValues[0] = customObject.Location.X;
				
				return 1;
			case Y:
				returnValues[0] = customObject.Location.Y;
				return 1;
			case XY:
				returnValues[0] = customObject.Location.X;
				returnValues[1] = customObject.Location.Y;
				return 2;
			}
			return 0;
		}
		
		/// <summary>
		/// Replaces Location with a new Vector2 and keeps the coordinate that is not being tweened.
		/// </summary>
		public void setValues (IBaseAcessor target, int tweenType, float[] newValues) 
		{
			var customObject = target as TweenObject;
			
			switch (tweenType) {
			case X:
				customObject.Location = new Vector2(newValues[0],customObject.Location.Y);
				break;
			case Y:
				customObject.Location = new Vector2(customObject.Location.X,newValues[0]);
				break;
			case XY:
				customObject.Location = new Vector2(newValues[0], newValues[1]);
				break;
			}
		}
	}
}
