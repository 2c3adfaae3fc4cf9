// Stand-in for StoryQ, which NuGet does not serve: the members that the stories call, written to the console and run in order.
using System;
using System.Collections.Generic;

namespace StoryQ
{
    /// <summary>
    /// A story: its narrative and the steps of its scenarios, kept in the order they were given.
    /// </summary>
    public class Story
    {
        private readonly List<KeyValuePair<string, Action>> _lines = new List<KeyValuePair<string, Action>>();

        public Story(string name)
        {
            Add("Story is " + name, null);
        }

        public Story InOrderTo(string benefit)
        {
            return Add("  In order to " + benefit, null);
        }

        public Story AsA(string role)
        {
            return Add("  As a " + role, null);
        }

        public Story IWant(string feature)
        {
            return Add("  I want " + feature, null);
        }

        public Story WithScenario(string name)
        {
            return Add("    With scenario " + name, null);
        }

        public Story Given(Action step)
        {
            return Add(Describe("Given", step), step);
        }

        public Story When<T1, T2, T3>(Action<T1, T2, T3> step, T1 arg1, T2 arg2, T3 arg3)
        {
            return Add(Describe("When", step, arg1, arg2, arg3), () => step(arg1, arg2, arg3));
        }

        public Story Then<T>(Action<T> step, T arg)
        {
            return Add(Describe("Then", step, arg), () => step(arg));
        }

        /// <summary>
        /// Writes each line to the console and runs its step; a step that throws stops the story
        /// and hands its exception to the test.
        /// </summary>
        public void Execute()
        {
            foreach (var line in _lines)
            {
                Console.WriteLine(line.Key);
                if (line.Value != null)
                {
                    line.Value();
                }
            }
        }

        private Story Add(string text, Action step)
        {
            _lines.Add(new KeyValuePair<string, Action>(text, step));
            return this;
        }

        private static string Describe(string keyword, Delegate step, params object[] args)
        {
            return "      " + keyword + " " + step.Method.Name + "(" + string.Join(", ", args) + ")";
        }
    }
}
