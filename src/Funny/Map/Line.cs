/*
 * A non-vertical map segment stored as y = a·x + b with its bounding box, linked to left and right
 * neighbours.
 */
using UnityEngine;
using System;

namespace Funny.Map
{
	public class Line
	{
		/// <summary>
		/// Shared counter across all lines; the first line gets id 1.
		/// </summary>
		public static int _id = 0;

		public Line(float mx, float my, float nx, float ny) {
			this.id = Line._id += 1;
			this.minX = Mathf.Min(mx, nx);
			this.maxX = Mathf.Max(mx, nx);
			this.minY = Mathf.Min(my, ny);
			this.maxY = Mathf.Max(my, ny);
			
			// Endpoints must differ in x; a horizontal line makes _aInverse infinite, so GetX then
			// has no finite answer.
			this.a = (my - ny) / (mx - nx);
			// Intercept averaged over both endpoints: (0,1),(2,5) gives a = 2, b = (6 − 4)/2 = 1.
			this._b = (my + ny - this.a * (mx + nx)) * 0.5f;
			this._aInverse = 1f / this.a;
			// Slope steepness in degrees, 0–90, ignoring direction; a = 2 gives about 63.4.
			this.angle = Mathf.Atan(Mathf.Abs(this.a)) * 180f / Mathf.PI;
		}
		
		public int id { private set; get; }

		public float a { private set; get; }
		private float _b;
		private float _aInverse;

		public float angle { private set; get; }

		public float minX { private set; get; }
		public float maxX { private set; get; }

		public float minY { private set; get; }
		public float maxY { private set; get; }

		public float GetX(float y) {
			return (y - this._b) * this._aInverse;
		}
			
		public float GetY(float x) {
			return this.a * x + this._b;
		}

		/// <summary>
		/// Positive when the point lies above the line, negative below, 0 on it.
		/// </summary>
		public float GetWeight(float x, float y) {
			return y - this.GetY(x);
		}

		public bool ContainsX(float x) {
			return x >= this.minX && x <= this.maxX;
		}

		public bool ContainsY(float y) {
			return y >= this.minY && y <= this.maxY;
		}

		public Line left { private set; get; }
		public Line right { private set; get; }

		public bool isLeftEdgeInMap { private set; get; }
		public bool isRightEdgeInMap { private set; get; }

		/// <summary>
		/// Overwrites both links without the checks that SetLeft and SetRight make.
		/// </summary>
		public void SetLink(Line left, Line right) {
			this.left = left;
			this.right = right;
		}

		public void SetEdgeInMap(bool isLeftEdgeInMap, bool isRightEdgeInMap) {
			this.isLeftEdgeInMap = isLeftEdgeInMap;
			this.isRightEdgeInMap = isRightEdgeInMap;
		}

		/// <summary>
		/// Throws if a left neighbour is already set.
		/// </summary>
		public void SetLeft(Line line) {
			if (this.left != null) {
				throw new Exception("left error");
			}

			this.left = line;
		}

		public void SetRight(Line line) {
			if (this.right != null) {
				throw new Exception("right error");
			}
				
			this.right = line;
		}
	}
}
