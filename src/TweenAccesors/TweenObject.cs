/*
 * Tween target that carries a position and an easing equation, which starts as ease-in-out-back.
 */
using Microsoft.Xna.Framework;


using TweenEngine;

namespace TweenAccesors
{
	public class TweenObject: Vector, IBaseAcessor
	{
		TweenEquation equation;
		public TweenEquation Equation
		{
			get { return equation; }
			set { equation = value; }
		}
		public TweenObject () 
		{
			equation = TweenEquations.easeInOutBack;
		}

	}
}
