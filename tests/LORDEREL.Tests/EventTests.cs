using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using AcquisitionServer.Stub;
using LORDEREL;
using Xunit;

namespace LORDEREL.Tests
{
    /// <summary>
    /// Each test subscribes as the runtime does: it reads ComEventInterface from an _XEvents_Event
    /// interface, creates the provider it names on the stand-in event source, and adds handlers
    /// through the _Event interface; the stand-in then calls the advised sinks.
    /// </summary>
    public class EventTests
    {
        public static IEnumerable<object[]> EventInterfaces()
        {
            // Sorting by name keeps the rows in a stable order. Each row carries only the name,
            // which EventInterface turns back into the Type.
            return typeof(ICeta).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.Name.EndsWith("_Event"))
                .OrderBy(t => t.Name)
                .Select(t => new object[] { t.Name });
        }

        public static IEnumerable<object[]> Events()
        {
            // Gives one row per event of each interface; for example, _ICameraTaskEvents_Event
            // gives two rows, one for OnStateChanged and one for OnError.
            return EventInterfaces()
                .SelectMany(row => EventInterface((string)row[0]).GetEvents()
                    .Select(e => new object[] { row[0], e.Name }));
        }

        private static Type EventInterface(string name)
        {
            // With throwOnError set to true, an unknown name fails the test with a
            // TypeLoadException instead of yielding null.
            return typeof(ICeta).Assembly.GetType("LORDEREL." + name, true);
        }

        private static ComEventInterfaceAttribute Binding(Type eventInterface)
        {
            // Single throws when the attribute is missing, so an _Event interface with no provider
            // binding fails here.
            return (ComEventInterfaceAttribute)eventInterface.GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
        }

        private static object Provider(Type eventInterface, object source)
        {
            // Creates the provider type named by the attribute and passes the source to its
            // constructor.
            return Activator.CreateInstance(Binding(eventInterface).EventProvider, source);
        }

        /// <summary>
        /// Calls the add or remove accessor of the event on the provider, and lets what it throws
        /// reach the caller unwrapped.
        /// </summary>
        private static void Call(MethodInfo accessor, object provider, Delegate handler)
        {
            try
            {
                accessor.Invoke(provider, new object[] { handler });
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps whatever the accessor throws in a TargetInvocationException.
                // Rethrowing the inner exception with its own stack lets
                // Assert.Throws<COMException> see the COMException itself.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        private static void Add(EventInfo e, object provider, Delegate handler)
        {
            Call(e.GetAddMethod(), provider, handler);
        }

        private static void Remove(EventInfo e, object provider, Delegate handler)
        {
            Call(e.GetRemoveMethod(), provider, handler);
        }

        private sealed class Recorder
        {
            public readonly List<string> Calls = new List<string>();
            /// <summary>
            /// Cache of compiled handlers, keyed by event name. It is per Recorder, so handlers
            /// from two Recorders never compare equal.
            /// </summary>
            private readonly Dictionary<string, Delegate> m_handlers = new Dictionary<string, Delegate>();

            public void Record(string name, object[] args)
            {
                // For example, parameters of type int and bool give values 40 and true, which are
                // logged as "Name(40, True)".
                Calls.Add(name + "(" + string.Join(", ", args) + ")");
            }

            /// <summary>
            /// The same delegate for the same event each time, so that remove can match it.
            /// </summary>
            public Delegate Handler(EventInfo e)
            {
                Delegate handler;
                if (!m_handlers.TryGetValue(e.Name, out handler))
                {
                    handler = Compile(e);
                    m_handlers.Add(e.Name, handler);
                }
                return handler;
            }

            private Delegate Compile(EventInfo e)
            {
                // The handler's parameters are read from the Invoke method of the event's delegate
                // type.
                ParameterInfo[] parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters();
                ParameterExpression[] arguments = parameters.Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                // Builds the body this.Record(eventName, new object[] { args }); Convert boxes
                // value-type arguments such as int, bool and enums.
                Expression body = Expression.Call(Expression.Constant(this), typeof(Recorder).GetMethod("Record"),
                    Expression.Constant(e.Name),
                    Expression.NewArrayInit(typeof(object), arguments.Select(a => Expression.Convert(a, typeof(object)))));
                // Typing the lambda as the event's handler type lets the add and remove accessors
                // accept it.
                return Expression.Lambda(e.EventHandlerType, body, arguments).Compile();
            }
        }

        /// <summary>
        /// Stands for the maker's interface objects that some events carry.
        /// </summary>
        private sealed class InterfaceValue : Fei.Common.gen.RangeFloat, Fei.Imaging.gen.Scanning.IPattern
        {
            public override string ToString()
            {
                return "InterfaceValue";
            }
        }

        private static object[] ValuesFor(MethodInfo method)
        {
            // Passing the position makes two parameters of the same type differ: two ints get 40
            // and 41, so swapped arguments would show in the log.
            return method.GetParameters().Select((p, i) => ValueFor(p.ParameterType, i)).ToArray();
        }

        private static object ValueFor(Type type, int index)
        {
            if (type == typeof(bool)) return true;
            if (type == typeof(int)) return 40 + index;
            if (type == typeof(double)) return 2.5 + index;
            if (type == typeof(string)) return "message " + index;
            // Uses the last value GetValues returns; for an enum with more than one member this
            // differs from the first.
            if (type.IsEnum) return Enum.GetValues(type).Cast<object>().Last();
            // Every other type gets an InterfaceValue, so only parameters typed RangeFloat or
            // IPattern, or one of its base types, can be given here; any other type makes Invoke
            // throw.
            return new InterfaceValue();
        }

        [Theory]
        [MemberData(nameof(EventInterfaces))]
        public void EveryEventReachesOnlyItsOwnHandler(string name)
        {
            Type eventInterface = EventInterface(name);
            Type sourceInterface = Binding(eventInterface).SourceInterface;
            EventSource source = new EventSource(sourceInterface);
            object provider = Provider(eventInterface, source);
            Recorder recorder = new Recorder();
            foreach (EventInfo e in eventInterface.GetEvents())
            {
                Add(e, provider, recorder.Handler(e));
            }
            Assert.NotEmpty(eventInterface.GetEvents());
            // Requires one event per method of the source interface.
            Assert.Equal(eventInterface.GetEvents().Length, sourceInterface.GetMethods().Length);

            foreach (MethodInfo method in sourceInterface.GetMethods())
            {
                // Clearing the log before each firing checks each method on its own. The assertion
                // needs exactly one call, logged under the event's name, so the event must have
                // the same name as the method.
                recorder.Calls.Clear();
                object[] values = ValuesFor(method);
                source.Fire(sourceInterface, method.Name, values);
                Assert.Equal(new[] { method.Name + "(" + string.Join(", ", values) + ")" }, recorder.Calls);
            }
        }

        [Theory]
        [MemberData(nameof(Events))]
        public void FirstAddLooksUpTheConnectionPointOfTheSourceInterface(string name, string eventName)
        {
            Type eventInterface = EventInterface(name);
            EventInfo e = eventInterface.GetEvent(eventName);
            Delegate handler = new Recorder().Handler(e);
            // The provider holds its source only weakly, so the test keeps it alive.
            EventSource other = new EventSource(typeof(_ITaskEvents));
            object lacking = Provider(eventInterface, other);

            // This source has no connection point for the event's source interface, so each Add is
            // refused. The second attempt checks that a failed lookup is tried again and not
            // remembered.
            for (int attempt = 0; attempt < 2; attempt++)
            {
                COMException refused = Assert.Throws<COMException>(() => Add(e, lacking, handler));
                Assert.Equal(EventSource.CONNECT_E_NOCONNECTION, refused.ErrorCode);
            }
            // Removing a handler from a provider that never connected must not throw.
            Remove(e, lacking, handler);
            GC.KeepAlive(other);

            Type sourceInterface = Binding(eventInterface).SourceInterface;
            EventSource source = new EventSource(sourceInterface);
            Add(e, Provider(eventInterface, source), handler);
            Assert.Single(source.PointOf(sourceInterface).Sinks);
        }

        [Theory]
        [MemberData(nameof(Events))]
        public void EachAddAdvisesASinkAndEachRemoveTakesOne(string name, string eventName)
        {
            Type eventInterface = EventInterface(name);
            Type sourceInterface = Binding(eventInterface).SourceInterface;
            EventInfo e = eventInterface.GetEvent(eventName);
            EventSource source = new EventSource(sourceInterface);
            ConnectionPoint point = source.PointOf(sourceInterface);
            object provider = Provider(eventInterface, source);
            Recorder recorder = new Recorder();
            Recorder stranger = new Recorder();

            // A remove before any add is expected to do nothing and not throw.
            Remove(e, provider, recorder.Handler(e));
            Add(e, provider, recorder.Handler(e));
            // The same delegate added twice advises two separate sinks.
            Add(e, provider, recorder.Handler(e));
            Assert.Equal(2, point.Sinks.Count);
            // A handler from another Recorder matches no subscription, so the count stays at 2.
            Remove(e, provider, stranger.Handler(e));
            Assert.Equal(2, point.Sinks.Count);

            // A new delegate for the same method and target matches the one that was added.
            Delegate added = recorder.Handler(e);
            Add(e, provider, added);
            // The removal matches on delegate equality, so an equal delegate created separately
            // still takes the third sink.
            Remove(e, provider, Delegate.CreateDelegate(e.EventHandlerType, added.Target, added.Method));
            Assert.Equal(2, point.Sinks.Count);
            // Stopping at one remaining sink keeps this test away from the last-removal path.
            Remove(e, provider, recorder.Handler(e));
            Assert.Single(point.Sinks);
            GC.KeepAlive(source);
        }

        [Theory]
        [MemberData(nameof(Events))]
        public void RemovingTheLastHandlerUnadvisesItAndReleasesTheConnectionPoint(string name, string eventName)
        {
            Type eventInterface = EventInterface(name);
            Type sourceInterface = Binding(eventInterface).SourceInterface;
            EventInfo e = eventInterface.GetEvent(eventName);
            EventSource source = new EventSource(sourceInterface);
            object provider = Provider(eventInterface, source);
            Recorder recorder = new Recorder();
            Add(e, provider, recorder.Handler(e));

            // On Mono the managed stand-in is no COM object, so Marshal.ReleaseComObject refuses it.
            Assert.Throws<ArgumentException>(() => Remove(e, provider, recorder.Handler(e)));
            // The empty list shows that Unadvise ran before the release threw.
            Assert.Empty(source.PointOf(sourceInterface).Sinks);
        }

        [Theory]
        [MemberData(nameof(EventInterfaces))]
        public void DisposeUnadvisesEverySinkAndNoHandlerIsCalledAfterwards(string name)
        {
            Type eventInterface = EventInterface(name);
            Type sourceInterface = Binding(eventInterface).SourceInterface;
            EventSource source = new EventSource(sourceInterface);
            object provider = Provider(eventInterface, source);
            Recorder recorder = new Recorder();
            foreach (EventInfo e in eventInterface.GetEvents())
            {
                Add(e, provider, recorder.Handler(e));
                // Two handlers per event, so Dispose has to unadvise two sinks for every event.
                Add(e, provider, recorder.Handler(e));
            }

            ((IDisposable)provider).Dispose();

            Assert.Empty(source.PointOf(sourceInterface).Sinks);
            foreach (MethodInfo method in sourceInterface.GetMethods())
            {
                // Firing every method after Dispose must reach no handler.
                source.Fire(sourceInterface, method.Name, ValuesFor(method));
            }
            Assert.Empty(recorder.Calls);
        }
    }
}
