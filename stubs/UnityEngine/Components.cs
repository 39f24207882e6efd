// Stand-in for Unity 4's UnityEngine: cameras, sounds, animation, colliders and ray casts, as the scripts use them.
// Nothing is drawn or heard: a camera keeps its settings and casts rays, a sound knows whether it plays.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60, farClipPlane = 1000;

		public static Camera main
		{
			get { return GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>(); }
		}

		// The ray from the camera through that pixel of the screen, (0, 0) at its lower left.
		public Ray ScreenPointToRay (Vector3 position)
		{
			float height = (float)Math.Tan(fieldOfView * Math.PI / 360);
			float width = height * Screen.width / Screen.height;
			Vector3 through = new Vector3((position.x / Screen.width * 2 - 1) * width, (position.y / Screen.height * 2 - 1) * height, 1);
			return new Ray(transform.position, transform.rotation * through);
		}
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;

		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	public class Animation : Behaviour
	{
		string playing;

		public void Play (string animation)
		{
			playing = animation;
		}

		public bool IsPlaying (string name)
		{
			return playing == name;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;

		// How far along the ray it is struck, or -1.
		internal virtual float Hit (Ray ray)
		{
			return -1;
		}
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;

		// A ray that starts inside the sphere does not strike it, as in Unity.
		internal override float Hit (Ray ray)
		{
			Vector3 toCentre = transform.position - ray.origin;
			float along = Vector3.Dot(toCentre, ray.direction);
			float outside = Vector3.Dot(toCentre, toCentre) - radius * radius;
			float miss = outside - along * along;
			if (outside <= 0 || along < 0 || miss > 0)
			{
				return -1;
			}
			return along - (float)Math.Sqrt(-miss);
		}
	}

	public class CharacterController : Collider
	{
		public void Move (Vector3 motion)
		{
			if (enabled)
			{
				transform.position = transform.position + motion;
			}
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}

	public static class Physics
	{
		// The nearest collider of an active object that the ray strikes within distance.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit { distance = distance };
			foreach (GameObject go in Engine.objects.Where(go => go.activeInHierarchy))
			{
				foreach (Collider collider in go.components.OfType<Collider>())
				{
					float along = collider.enabled ? collider.Hit(ray) : -1;
					if (along >= 0 && along <= hitInfo.distance)
					{
						hitInfo = new RaycastHit { collider = collider, distance = along };
					}
				}
			}
			return hitInfo.collider != null;
		}
	}
}
