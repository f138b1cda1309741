/*
 * A Json.NET contract resolver that leaves chosen properties out when serializing. IgnoreProperty
 * records JSON property names per type in a set, so repeated names are harmless. CreateProperty
 * then marks each matching property never to serialize. Register names before the resolver is
 * first used, because the base resolver caches the contracts it builds.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.Utils
{
    public class JsonIgnoreProperySerializerContractResolver : DefaultContractResolver
    {
        private readonly Dictionary<Type, HashSet<string>> ignores;


        public JsonIgnoreProperySerializerContractResolver()
        {
            this.ignores = new Dictionary<Type, HashSet<string>>();
        }


        public void IgnoreProperty(Type type, params string[] jsonPropertyNames)
        {
            if(!this.ignores.ContainsKey(type))
            {
                this.ignores[type] = new HashSet<string>();
            }

            foreach (var prop in jsonPropertyNames)
            {
                this.ignores[type].Add(prop);
            }

        }


        private bool IsIgnored(Type type, string jsonPropertyName)
        {
            if (!this.ignores.ContainsKey(type)) { return false; }

            return this.ignores[type].Contains(jsonPropertyName);

        }


        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);


            // The match uses the declaring type and the JSON name. An inherited property must
            // therefore be registered under the base type that declares it, and a renamed property
            // under its JSON name.
            if(IsIgnored(property.DeclaringType, property.PropertyName))
            {
                property.ShouldSerialize = i => false;
            }

            return property;

        }
    }
}
