/*
 * Loads the assembly that holds ICeta by reflection and checks its COM interop declarations
 * without a COM runtime. The first test touches every type's interfaces and parameter types, the
 * second checks each interface marked with CoClassAttribute against its class and default
 * interface, and the third compares vtable slots between two detector interfaces.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using LORDEREL;
using Xunit;

namespace LORDEREL.Tests
{
    public class LoadTests
    {
        [Fact]
        public void EveryTypeLoadsWithItsMembers()
        {
            // GetTypes throws ReflectionTypeLoadException if any type fails to load, so this call
            // alone already fails the test on a broken type.
            Type[] types = typeof(ICeta).Assembly.GetTypes();
            Assert.NotEmpty(types);
            foreach (Type type in types)
            {
                Assert.NotNull(type.GetInterfaces());
                // DeclaredOnly keeps inherited members out, so each method's parameter types are
                // resolved once, on the type that declares it.
                foreach (MethodBase method in type.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly).OfType<MethodBase>())
                {
                    Assert.All(method.GetParameters(), p => Assert.NotNull(p.ParameterType));
                }
            }
        }

        [Fact]
        public void CoclassInterfacesNameTheirClassAndItsDefaultInterface()
        {
            Type[] coclassInterfaces = typeof(ICeta).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.IsDefined(typeof(CoClassAttribute), false)).ToArray();
            // The count is exact, so adding or removing any CoClass-marked interface requires
            // changing this number.
            Assert.Equal(25, coclassInterfaces.Length);
            foreach (Type coclassInterface in coclassInterfaces)
            {
                Type coclass = ((CoClassAttribute)coclassInterface.GetCustomAttributes(typeof(CoClassAttribute), false)[0]).CoClass;
                Assert.True(coclassInterface.IsAssignableFrom(coclass), coclass.Name);
                // Single fails unless exactly one inherited interface carries the name with "I"
                // prepended, for example Ceta must extend exactly one ICeta.
                Type defaultInterface = coclassInterface.GetInterfaces().Single(i => i.Name == "I" + coclassInterface.Name);
                Assert.Equal(defaultInterface.GUID, coclassInterface.GUID);
            }
            // There is no COM here: Mono answers the activation of the class with DllNotFoundException.
            Assert.Throws<DllNotFoundException>(() => new Ceta());
            Assert.Throws<DllNotFoundException>(() => new LorderelConnection());
        }

        [Fact]
        public void SuperXDetectorMembersSitInTheSlotsOfTheNativeLayout()
        {
            // ISuperXG2Detector restates the whole layout it extends, so each member of
            // ISuperXDetector must be called through the same vtable slot there.
            foreach (MethodInfo method in typeof(ISuperXDetector).GetMethods())
            {
                // GetMethod by name alone throws on overloads and returns null when
                // ISuperXG2Detector lacks the member, and either case fails the test.
                MethodInfo restated = typeof(ISuperXG2Detector).GetMethod(method.Name);
                Assert.Equal(Marshal.GetComSlotForMethodInfo(restated), Marshal.GetComSlotForMethodInfo(method));
            }
        }
    }
}
