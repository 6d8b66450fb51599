// Stand-in for the Unity engine, which can't be had here: box colliders, line casts, layers and rigidbodies (no gravity or motion simulation).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public abstract class Collider : Component
	{
		public bool isTrigger;

		internal abstract Vector3 Min { get; }
		internal abstract Vector3 Max { get; }

		internal bool Overlaps(Collider other)
		{
			Vector3 min = Min, max = Max, otherMin = other.Min, otherMax = other.Max;
			for (int k = 0; k < 3; k++) if (min[k] >= otherMax[k] || otherMin[k] >= max[k]) return false;
			return true;
		}
	}

	/// <summary>An axis-aligned box of the given size around the object's position plus center.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);

		internal override Vector3 Min => transform.position + center - size * 0.5f;
		internal override Vector3 Max => transform.position + center + size * 0.5f;
	}

	public class Collision
	{
		public GameObject gameObject { get; }

		public Collision(GameObject other) { gameObject = other; }
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public float mass = 1;
		public Vector3 velocity;

		public void AddForce(Vector3 force) { if (!isKinematic) velocity += force * (Engine.frame / mass); }
		public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
	}

	public static class Physics
	{
		/// <summary>True when the segment meets the box of an active collider whose object's layer is in the mask.</summary>
		public static bool Linecast(Vector3 start, Vector3 end, int layerMask) =>
			Engine.objects.Where(o => o.activeSelf && (layerMask & (1 << o.layer)) != 0).Select(o => o.GetComponent<Collider>())
				.Any(c => c != null && Meets(start, end, c.Min, c.Max));

		static bool Meets(Vector3 a, Vector3 b, Vector3 min, Vector3 max)
		{
			float enter = 0, exit = 1;
			for (int k = 0; k < 3; k++)
			{
				float d = b[k] - a[k];
				if (Math.Abs(d) < 1e-9f)
				{
					if (a[k] < min[k] || a[k] > max[k]) return false;
					continue;
				}
				float t0 = (min[k] - a[k]) / d, t1 = (max[k] - a[k]) / d;
				enter = Math.Max(enter, Math.Min(t0, t1));
				exit = Math.Min(exit, Math.Max(t0, t1));
				if (enter > exit) return false;
			}
			return true;
		}
	}

	public static class LayerMask
	{
		static List<string> layers;

		/// <summary>Reads the layer names from the game's ProjectSettings/TagManager.asset; -1 for an unknown name.</summary>
		public static int NameToLayer(string layerName)
		{
			layers ??= File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "ProjectSettings", "TagManager.asset"))
				.SkipWhile(l => l.Trim() != "layers:").Skip(1).TakeWhile(l => l.TrimStart().StartsWith("-"))
				.Select(l => l.Trim().Substring(1).Trim()).ToList();
			return layers.IndexOf(layerName);
		}
	}
}
