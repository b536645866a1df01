/*
 * Wraps Unity's random generator and vector arithmetic in static helpers that keep no state. The
 * vector helpers differ only in how they treat z: the "2" versions work in the xy plane and return
 * z as 0, while the "3" versions pad any Vector2 with z 0 and keep z from Vector3 operands.
 */
namespace com.draritec.lib
{
    using System;
    using UnityEngine;

    public class Maths
    {
        public static int RandomInt(int min, int max)
        {
            // Unity's integer Range excludes its upper bound, so adding 1 makes max reachable;
            // RandomInt(1, 6) can return 1 through 6.
            return UnityEngine.Random.Range(min, max + 1);
        }

        public static Vector2 RandomFloat2(float min, float max)
        {
            // One draw fills every component, so the result is always uniform, such as (0.3, 0.3),
            // not random per axis.
            float randValue = RandomFloat(min, max);
            return new Vector2(randValue, randValue);
        }

        public static Vector3 RandomFloat3(float min, float max)
        {
            float randValue = RandomFloat(min, max);
            return new Vector3(randValue, randValue, randValue);
        }

        public static float RandomFloat(float min, float max)
        {
            return UnityEngine.Random.Range(min, max);
        }

        public static float RandomSign()
        {
            // Draws below 0.5 give 1 and the rest give -1, so each sign has roughly even odds.
            if (UnityEngine.Random.Range(0f, 1f) < 0.5f)
            {
                return 1f;
            }
            return -1f;
        }

        
        /// <summary>
        /// Vector2 converts implicitly to Vector3 with z 0, so every Add2 and Subtract2 returns z
        /// 0.
        /// </summary>
        public static Vector3 Add2(Vector2 a, Vector2 b)
        {
            return a + b;
        }

        public static Vector3 Add2(Vector2 a, Vector3 b)
        {
            return a + new Vector2(b.x, b.y);
        }

        public static Vector3 Add2(Vector3 a, Vector2 b)
        {
            return new Vector2(a.x, a.y) + b;
        }

        public static Vector3 Add2(Vector3 a, Vector3 b)
        {
            // Both z values are dropped; (1,2,5) plus (3,4,7) gives (4,6,0).
            return new Vector2(a.x + b.x, a.y + b.y);
        }
        
        public static Vector3 Add3(Vector2 a, Vector2 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, 0f);
        }

        public static Vector3 Add3(Vector2 a, Vector3 b)
        {
            // Padding a with z 0 keeps b's z in the sum.
            return new Vector3(a.x, a.y, 0f) + b;
        }

        public static Vector3 Add3(Vector3 a, Vector2 b)
        {
            return a + new Vector3(b.x, b.y, 0f);
        }

        public static Vector3 Add3(Vector3 a, Vector3 b)
        {
            return a + b;
        }
        

        
        public static Vector3 Subtract2(Vector2 a, Vector2 b)
        {
            return a - b;
        }

        public static Vector3 Subtract2(Vector2 a, Vector3 b)
        {
            return a - new Vector2(b.x, b.y);    
        }

        public static Vector3 Subtract2(Vector3 a, Vector2 b)
        {
            return new Vector2(a.x, a.y) - b;
        }

        public static Vector3 Subtract2(Vector3 a, Vector3 b)
        {
            return new Vector2(a.x - b.x, a.y - b.y);
        }
        
        public static Vector3 Subtract3(Vector2 a, Vector2 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, 0f);
        }

        public static Vector3 Subtract3(Vector2 a, Vector3 b)
        {
            // Result z is the negated b.z; (1,1) minus (0,0,2) gives (1,1,-2).
            return new Vector3(a.x, a.y, 0f) - b;
        }

        public static Vector3 Subtract3(Vector3 a, Vector2 b)
        {
            return a - new Vector3(b.x, b.y, 0f);
        }

        public static Vector3 Subtract3(Vector3 a, Vector3 b)
        {
            return a - b;
        }
        

    }
}
