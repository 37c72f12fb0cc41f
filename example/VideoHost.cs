// The example host: plays the platform's part for one video object. It builds the object as its
// prefab would, creates the wrapper as the platform does and runs the logic editor's actions,
// checkers and variables, found by their English labels, from standard input.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Evvavo.Public;
using Evvavo.Types.EvvavoVideo_d5793fbcf1404f45bdcd1c7b228be325;
using Evvavo.Video;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Video;

namespace Evvavo.Example
{
    public class VideoHost
    {
        public readonly EvvavoVideoWrapper Wrapper;

        /// <summary>
        /// The root holds the descriptor; the player's object holds the UI, the close button and
        /// the screen, which carries the video component with its VideoPlayer and Renderer.
        /// </summary>
        public VideoHost()
        {
            var root = new GameObject("EvvavoVideo");
            var descriptor = root.AddComponent<EvvavoObjectDescriptor>();
            var player = Child("Player", root);
            var ui = player.AddComponent<EvvavoVideoUI>();
            var closeButton = Child("CloseButton", player).AddComponent<EvvavoVideoUIButton>();
            closeButton.Pressed += ui.OnCloseButtonPressed;
            var screen = Child("Screen", player);
            screen.AddComponent<VideoPlayer>();
            screen.AddComponent<Renderer>();
            screen.AddComponent<EvvavoVideo>();
            descriptor.Components.Add(new EvvavoObjectDescriptor.NamedComponent { Name = "EvvavoVideo360UI_0", Component = ui });
            descriptor.Components.Add(new EvvavoObjectDescriptor.NamedComponent { Name = "EvvavoVideo360UIButton_0", Component = closeButton });
            Wrapper = new EvvavoVideoWrapper(root);
        }

        public static void Main()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Application.logMessageReceived += (condition, stackTrace, type) => Console.WriteLine($"{type}: {condition}");
            var host = new VideoHost();
            foreach (var info in typeof(EvvavoVideoWrapper).GetEvents())
            {
                var line = "event: " + info.GetCustomAttribute<LogicEventAttribute>().Labels[0];
                var print = Expression.Call(typeof(Console).GetMethod("WriteLine", new[] { typeof(string) }), Expression.Constant(line));
                info.AddEventHandler(host.Wrapper, Expression.Lambda(info.EventHandlerType, print).Compile());
            }
            for (var line = Console.ReadLine(); line != null; line = Console.ReadLine())
            {
                if (Console.IsInputRedirected)
                {
                    Console.WriteLine("> " + line);
                }
                try
                {
                    host.Execute(line.Trim());
                }
                catch (Exception exception) when (exception is FormatException || exception is IndexOutOfRangeException)
                {
                    Console.WriteLine("usage: clip WIDTH HEIGHT SECONDS | clip none | wait SECONDS");
                }
            }
        }

        /// <summary>
        /// Runs an action of the wrapper to its end, a frame at a time.
        /// </summary>
        public void RunToEnd(IEnumerator action)
        {
            var done = false;
            IEnumerator RunAndMark()
            {
                yield return action;
                done = true;
            }
            Wrapper.EvvavoObjectDescriptor.StartCoroutine(RunAndMark());
            while (!done)
            {
                EngineLoop.RunFrame();
            }
        }

        public void Execute(string line)
        {
            var words = line.Split(' ');
            if (words[0] == "clip")
            {
                Wrapper.EvvavoVideo_0.VideoClip = words[1] == "none" ? null
                    : new EvvavoVideoClip(new VideoClip(uint.Parse(words[1]), uint.Parse(words[2]), double.Parse(words[3])));
            }
            else if (words[0] == "wait")
            {
                EngineLoop.Run(float.Parse(words[1]));
            }
            else if (line == "press close")
            {
                Wrapper.EvvavoVideo360UIButton_0.OnPointerClick(new PointerEventData(null));
            }
            else if (line == "screen")
            {
                var scale = Wrapper.EvvavoVideo_0.GetComponentInChildren<Renderer>(true).transform.localScale;
                var shown = Wrapper.EvvavoVideo360UI_0.gameObject.activeSelf ? "shown" : "hidden";
                var player = Wrapper.EvvavoVideo_0.GetComponent<VideoPlayer>();
                Console.WriteLine($"screen ({scale.x}, {scale.y}, {scale.z}), player {shown}, speed {player.playbackSpeed}, volume {player.GetDirectAudioVolume(0)}, looping {player.isLooping}");
            }
            else
            {
                RunLogic(line);
            }
        }

        /// <summary>
        /// The member whose label starts the line, the longest such label: an action with its
        /// argument after the label, a checker, or a variable to read, or to set after " = ".
        /// </summary>
        private void RunLogic(string line)
        {
            var (member, label) = typeof(EvvavoVideoWrapper).GetMembers()
                .Select(m => (m, m.GetCustomAttribute<LabelAttribute>()?.Labels[0]))
                .Where(x => x.Item2 != null && (line == x.Item2 || line.StartsWith(x.Item2 + " ")))
                .OrderByDescending(x => x.Item2.Length)
                .FirstOrDefault();
            var rest = member == null ? "" : line.Substring(label.Length).Trim();
            if (member is PropertyInfo variable && rest.StartsWith("= "))
            {
                variable.SetValue(Wrapper, rest.Substring(2));
            }
            else if (member is PropertyInfo readable && rest == "" && readable.CanRead && readable.GetCustomAttribute<IgnoreLogicEditorGetterAttribute>() == null)
            {
                Console.WriteLine($"{line}: {readable.GetValue(Wrapper)}");
            }
            else if (member is MethodInfo method)
            {
                var result = method.Invoke(Wrapper, method.GetParameters().Length == 0 ? null : new object[] { rest });
                if (result is IEnumerator action)
                {
                    RunToEnd(action);
                }
                else if (result != null)
                {
                    Console.WriteLine($"{line}: {result}");
                }
            }
            else
            {
                Console.WriteLine("unknown command: " + line);
            }
        }

        private static GameObject Child(string name, GameObject parent)
        {
            var child = new GameObject(name);
            child.transform.SetParent(parent.transform);
            return child;
        }
    }
}
