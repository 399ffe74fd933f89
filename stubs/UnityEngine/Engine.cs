// Stand-in for the Unity engine (not the engine itself): the player loop that a host drives.
// The host registers how each scene is built, steps frames and says which contacts begin or end;
// the stand-in calls the scripts' messages (Awake, Start, Update, FixedUpdate, collisions,
// triggers) and runs their coroutines, as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public float until;
            public int frame;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        static int? sceneToLoad;
        static float fixedClock;
        static int frame;

        /// <summary>How each build index is built; the host fills it.</summary>
        public static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        public static int sceneIndex { get; private set; } = -1;

        /// <summary>Clears every object, the clock, input, saved settings and the scenes.</summary>
        public static void Reset()
        {
            objects.Clear();
            routines.Clear();
            loads.Clear();
            scenes.Clear();
            sceneToLoad = null;
            sceneIndex = -1;
            fixedClock = 0;
            frame = 0;
            Time.Reset();
            Input.Reset();
            PlayerPrefs.DeleteAll();
            Advertisements.Advertisement.Reset();
        }

        /// <summary>Keeps an object out of the scene, to be copied by Instantiate.</summary>
        public static GameObject Prefab(GameObject go)
        {
            objects.Remove(go);
            return go;
        }

        internal static void RequestLoad(int index) => sceneToLoad = index;

        internal static AsyncOperation RequestLoadAsync(int index)
        {
            AsyncOperation op = new AsyncOperation { scene = index };
            loads.Add(op);
            return op;
        }

        /// <summary>Builds a scene at once: every object not kept by DontDestroyOnLoad goes first.</summary>
        public static void Load(int index)
        {
            foreach (GameObject g in objects.Where(g => !g.Root().kept).ToList()) Remove(g);
            sceneIndex = index;
            Time.timeSinceLevelLoad = 0;
            scenes[index]();
            Awaken();
        }

        public static void Step(float seconds = 1f / 60)
        {
            frame++;
            Input.NextFrame();
            if (sceneToLoad is int index)
            {
                sceneToLoad = null;
                Load(index);
            }
            foreach (AsyncOperation op in loads.ToList())
            {
                if (op.allowSceneActivation && op.progress >= 0.9f)
                {
                    loads.Remove(op);
                    Load(op.scene);
                    op.progress = 1;
                    op.isDone = true;
                }
                else
                {
                    // A pending load gains 0.1 progress per frame and stops at 0.9, then loads on
                    // a later step once activation is allowed. In Unity the pace follows the real
                    // loading work.
                    op.progress = Math.Min(op.progress + 0.1f, 0.9f);
                }
            }
            Time.Advance(seconds);
            Awaken();
            foreach (Behaviour b in Live().Where(b => !b.started))
            {
                b.started = true;
                Call(b, "Start");
            }
            for (fixedClock += Time.deltaTime; fixedClock >= Time.fixedDeltaTime; fixedClock -= Time.fixedDeltaTime)
            {
                foreach (Behaviour b in Live().Where(b => b.started)) Call(b, "FixedUpdate");
            }
            foreach (Behaviour b in Live().Where(b => b.started)) Call(b, "Update");
            foreach (Routine r in routines.ToList())
            {
                if (!routines.Contains(r) || r.frame == frame || !Ready(r)) continue;
                Next(r);
            }
            foreach (GameObject g in objects.Where(g => Doomed(g)).ToList()) Remove(g);
        }

        public static void Run(float seconds)
        {
            for (float t = 0; t < seconds; t += 1f / 60) Step();
        }

        /// <summary>
        /// A contact begins (enter) or ends between two objects: each component of both that has the
        /// message gets it. A disabled collider takes part in none, and none comes while time stands still.
        /// </summary>
        public static void Contact(GameObject a, GameObject b, bool trigger, bool enter)
        {
            if (Time.timeScale == 0 || !Touchable(a) || !Touchable(b)) return;
            string message = (trigger ? "OnTrigger" : "OnCollision") + (enter ? "Enter" : "Exit");
            foreach ((GameObject self, GameObject other) in new[] { (a, b), (b, a) })
            {
                // A trigger passes the other object's first Collider. A collision passes a
                // Collision with only its gameObject set, whereas Unity also fills in contacts and
                // relative velocity.
                object arg = trigger ? other.GetComponent<Collider>() : new Collision { gameObject = other };
                foreach (Component c in self.components.ToList()) Call(c, message, arg);
            }
        }

        static bool Touchable(GameObject g) => g.activeInHierarchy && g.components.OfType<Collider>().Any(c => c.enabled);

        static IEnumerable<Behaviour> Live() =>
            objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<Behaviour>().Where(b => b.enabled).ToList();

        static bool Doomed(GameObject g) => g.doomed || (g.transform.parent != null && Doomed(g.transform.parent.gameObject));

        static void Remove(GameObject g)
        {
            objects.Remove(g);
            g.gone = true;
        }

        internal static void Awaken()
        {
            foreach (Component c in objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).Where(c => !c.awake).ToList())
            {
                c.awake = true;
                Call(c, "Awake");
            }
        }

        internal static GameObject Clone(GameObject original, Vector3 position)
        {
            // Only the object's own components are copied, not its children. Unity's Instantiate
            // copies the whole hierarchy.
            GameObject copy = new GameObject(original.name + "(Clone)") { tag = original.tag, active = original.active };
            copy.transform.localScale = original.transform.localScale;
            copy.transform.eulerAngles = original.transform.eulerAngles;
            copy.transform.position = position;
            foreach (Component c in original.components.Where(c => !(c is Transform)))
            {
                Component k = c.Copy();
                k.gameObject = copy;
                k.awake = k.started = false;
                copy.components.Add(k);
            }
            Awaken();
            return copy;
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        static void Call(Component c, string message, params object[] args)
        {
            (Type, string) key = (c.GetType(), message);
            if (!methods.TryGetValue(key, out MethodInfo m))
            {
                methods[key] = m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            }
            if (m == null) return;
            try
            {
                m.Invoke(c, m.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }

        internal static void StartRoutine(MonoBehaviour owner, IEnumerator steps)
        {
            Routine r = new Routine { owner = owner, steps = steps };
            routines.Add(r);
            Next(r);
        }

        internal static void StopRoutines(MonoBehaviour owner) => routines.RemoveAll(r => r.owner == owner);

        static bool Ready(Routine r)
        {
            if (!r.owner.gameObject.activeInHierarchy)
            {
                routines.Remove(r);
                return false;
            }
            switch (r.steps.Current)
            {
                case WaitForSeconds _: return Time.time >= r.until;
                case WWW www: return www.isDone;
                case AsyncOperation op: return op.isDone;
                default: return true;
            }
        }

        static void Next(Routine r)
        {
            r.frame = frame;
            bool more;
            try
            {
                more = r.steps.MoveNext();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                more = false;
            }
            if (!more) routines.Remove(r);
            else if (r.steps.Current is WaitForSeconds w) r.until = Time.time + w.seconds;
        }
    }
}
