/*
 * Uses reflection over three interop assemblies to check that every imported coclass whose name
 * ends in "Class" routes each of its declared instance methods to an interface member, and that
 * the two DispIds match wherever both are present. For each coclass it first builds a lookup from
 * class method to interface method out of the interface maps of all its interfaces, then walks the
 * declared methods against that lookup. Faults are collected rather than asserted one at a time,
 * so a single run reports every mismatch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace SpeechMagic.Interop.Tests
{
    public class CoClassTests
    {
        /// <summary>
        /// The runtime dispatches a call on a coclass only through an interface slot, so each
        /// extern member of every *Class coclass must implement a member of an interface the class
        /// lists, and where both carry a DispId the two must agree.
        /// </summary>
        [Fact]
        public void EveryExternMemberImplementsAnInterfaceMemberWithTheSameDispId()
        {
            Assembly[] assemblies =
            {
                typeof(SmIaOfflineSyncClient.OfflineSyncClientClass).Assembly,
                typeof(Zentevik.GALNENIA.SmIaOnlineSyncClient.OnlineSyncClientClass).Assembly,
                typeof(SmIaCore.SessionClass).Assembly,
            };
            // IsImport keeps only types marked as COM imports. The exact count on the next line
            // makes a renamed class or a missing assembly fail here, instead of passing with fewer
            // classes checked.
            List<Type> coclasses = assemblies.SelectMany(a_assembly => a_assembly.GetTypes()).Where(a_type => a_type.IsClass && a_type.IsImport && a_type.Name.EndsWith("Class")).ToList();
            Assert.Equal(13, coclasses.Count);
            List<string> faults = new List<string>();
            foreach (Type coclass in coclasses)
            {
                // When one class method implements members of several interfaces, the interface
                // visited last overwrites the entry, so only that interface member's DispId is
                // compared.
                Dictionary<MethodInfo, MethodInfo> implemented = new Dictionary<MethodInfo, MethodInfo>();
                foreach (Type implementedInterface in coclass.GetInterfaces())
                {
                    InterfaceMapping map = coclass.GetInterfaceMap(implementedInterface);
                    for (int index = 0; index < map.TargetMethods.Length; index++)
                    {
                        // TargetMethods and InterfaceMethods are parallel arrays, so the same
                        // index pairs a class method with the interface method it implements.
                        implemented[map.TargetMethods[index]] = map.InterfaceMethods[index];
                    }
                }
                // DeclaredOnly leaves out inherited methods such as those of object, while
                // property accessors and event add/remove methods are included because they are
                // methods.
                foreach (MethodInfo method in coclass.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    MethodInfo interfaceMethod;
                    if (!implemented.TryGetValue(method, out interfaceMethod))
                    {
                        faults.Add(coclass.Name + "." + method.Name + " implements no interface member");
                        continue;
                    }
                    int? classDispId = DispIdOf(method);
                    int? interfaceDispId = DispIdOf(interfaceMethod);
                    // A DispId missing on either side is not reported; only two present, differing
                    // values are.
                    if (classDispId.HasValue && interfaceDispId.HasValue && classDispId != interfaceDispId)
                    {
                        faults.Add(coclass.Name + "." + method.Name + " has DispId " + classDispId + ", " + interfaceMethod.DeclaringType.Name + " " + interfaceDispId);
                    }
                }
            }
            // Asserting on the whole list makes the failure message show every collected fault at
            // once.
            Assert.Empty(faults);
        }

        /// <summary>
        /// A property's accessors carry the DispId themselves or take their property's.
        /// </summary>
        private static int? DispIdOf(MethodInfo a_method)
        {
            DispIdAttribute attribute = (DispIdAttribute)Attribute.GetCustomAttribute(a_method, typeof(DispIdAttribute));
            if (attribute == null)
            {
                // Non-public accessors are matched too, because GetGetMethod(true) and
                // GetSetMethod(true) return them.
                PropertyInfo property = a_method.DeclaringType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(a_property => a_property.GetGetMethod(true) == a_method || a_property.GetSetMethod(true) == a_method);
                attribute = property == null ? null : (DispIdAttribute)Attribute.GetCustomAttribute(property, typeof(DispIdAttribute));
            }
            return attribute == null ? (int?)null : attribute.Value;
        }
    }
}
