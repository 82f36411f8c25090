// Subscribes to a camera task's events the way the runtime does for a COM object, on the stand-in
// event source of stubs/AcquisitionServer, and fires the task states named on the command line.
// A name that is no TaskState member is reported through OnError.

using System;
using System.Runtime.InteropServices;
using AcquisitionServer.Stub;
using LORDEREL;

namespace CameraTaskEvents
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            EventSource task = new EventSource(typeof(_ICameraTaskEvents));
            ComEventInterfaceAttribute binding = (ComEventInterfaceAttribute)typeof(_ICameraTaskEvents_Event)
                .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            _ICameraTaskEvents_Event events = (_ICameraTaskEvents_Event)Activator.CreateInstance(binding.EventProvider, task);

            events.OnStateChanged += state => Console.WriteLine("OnStateChanged: " + state);
            events.OnError += () => Console.WriteLine("OnError");

            foreach (string name in args)
            {
                if (Enum.IsDefined(typeof(TaskState), name))
                {
                    task.Fire(typeof(_ICameraTaskEvents), "OnStateChanged", Enum.Parse(typeof(TaskState), name));
                }
                else
                {
                    task.Fire(typeof(_ICameraTaskEvents), "OnError");
                }
            }
        }
    }
}
