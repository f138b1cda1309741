/*
 * The inverse resolver: only properties registered through NoticeProperty are serialized, and
 * every other property gets a ShouldSerialize that returns false. Names are stored per type in a
 * set, so duplicates collapse. A type with no registrations writes no properties at all. Register
 * before first use, because the base resolver caches the contracts it builds.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.Utils
{
    public class JsonNoticeProperySerializerContractResolver : DefaultContractResolver
    {
        private readonly Dictionary<Type, HashSet<string>> notice;
        public JsonNoticeProperySerializerContractResolver()
        {
            this.notice = new Dictionary<Type, HashSet<string>>();
        }


        public void NoticeProperty(Type type, params string[] jsonPropertyNames)
        {
            if (!this.notice.ContainsKey(type))
            {
                this.notice[type] = new HashSet<string>();
            }

            foreach (var prop in jsonPropertyNames)
            {
                this.notice[type].Add(prop);
            }

        }


        private bool IsNoticed(Type type, string jsonPropertyName)
        {
            if (!this.notice.ContainsKey(type)) { return false; }

            return this.notice[type].Contains(jsonPropertyName);

        }


        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);


            // Checked against the declaring type, so an inherited property must be registered
            // under the base type that declares it.
            if (!IsNoticed(property.DeclaringType, property.PropertyName))
            {
                property.ShouldSerialize = i => false;
            }

            return property;

        }
    }
}
