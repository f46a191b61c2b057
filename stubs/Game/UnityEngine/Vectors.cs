// Stand-in of the engine's vector value types (UnityEngine.Vector2/Vector3): the fields, the
// constructors and the Vector3-to-Vector2 conversion the console's callers use. Partial, so the
// generated value types can add their part.
namespace UnityEngine
{
    public partial struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public partial struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    }
}
