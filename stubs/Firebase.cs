// Stand-in for the FirebaseDatabase.net client, which is not served here. It keeps each database's tree
// as JSON in a file on this machine, one file per database URL host, in the folder that
// FIREBASE_STANDIN_DIR names (default: firebase-standin under the user's local application data), so
// that records survive a restart. Only the members that the app calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Firebase.Database.Query;
using Newtonsoft.Json.Linq;

namespace Firebase.Database
{
    public class FirebaseClient
    {
        static readonly object fileLock = new object();
        readonly string file;

        public FirebaseClient(string baseUrl)
        {
            var folder = Environment.GetEnvironmentVariable("FIREBASE_STANDIN_DIR");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "firebase-standin");
            file = Path.Combine(folder, new Uri(baseUrl).Host + ".json");
        }

        public ChildQuery Child(string name) => new ChildQuery(this, new[] { name });

        // Reads the whole tree under one lock, hands it to change, and writes it back where write is set.
        internal T Update<T>(Func<JObject, T> change, bool write)
        {
            lock (fileLock)
            {
                var tree = File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject();
                var result = change(tree);
                if (write)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.WriteAllText(file, tree.ToString());
                }
                return result;
            }
        }
    }

    public class FirebaseObject<T>
    {
        public FirebaseObject(string key, T obj)
        {
            Key = key;
            Object = obj;
        }

        public string Key { get; }
        public T Object { get; }
    }
}

namespace Firebase.Database.Query
{
    public class ChildQuery
    {
        readonly FirebaseClient client;
        readonly string[] path;

        internal ChildQuery(FirebaseClient client, string[] path)
        {
            this.client = client;
            this.path = path;
        }

        public ChildQuery Child(string name) => new ChildQuery(client, path.Concat(new[] { name }).ToArray());

        /// <summary>Adds obj under a new unique key, so each call stores one more child.</summary>
        public Task<FirebaseObject<T>> PostAsync<T>(T obj)
        {
            var key = Guid.NewGuid().ToString("N");
            client.Update(tree =>
            {
                var node = tree;
                foreach (var name in path)
                {
                    if (!(node[name] is JObject child))
                        node[name] = child = new JObject();
                    node = child;
                }
                node[key] = JToken.FromObject(obj);
                return key;
            }, write: true);
            return Task.FromResult(new FirebaseObject<T>(key, obj));
        }

        /// <summary>Each child of this node with its key; empty when the node does not exist.</summary>
        public Task<IReadOnlyCollection<FirebaseObject<T>>> OnceAsync<T>()
        {
            IReadOnlyCollection<FirebaseObject<T>> children = client.Update(tree =>
            {
                JToken node = tree;
                foreach (var name in path)
                    node = (node as JObject)?[name];
                return (node as JObject)?.Properties()
                    .Select(p => new FirebaseObject<T>(p.Name, p.Value.ToObject<T>())).ToList()
                    ?? new List<FirebaseObject<T>>();
            }, write: false);
            return Task.FromResult(children);
        }
    }
}
