/*
 * Holds named prompts with their question text and answer text, plus a list type that can reset
 * every answer while keeping the prompts.
 */
using System;
using System.Collections.Generic;

namespace SyneLia.DataTools.OutputTemplates {
    public class Prompt  {
        public Prompt() { }

        private string _promptName;
        public string PromptName {
            get { return _promptName; }
            set { _promptName = value; }
        }

        private string _promptText;
        public string PromptText {
            get { return _promptText; }
            set { _promptText = value; }
        }

        private string _answerText;
        public string AnswerText {
            get { return _answerText; }
            set { _answerText = value; }
        }

        public override string ToString() {
            // Returns the name, so lists display each prompt by its name.
            return this.PromptName;
        }

        /// <summary>
        /// Accepts only letters and digits, so "Name1" passes and "First Name" fails. An empty
        /// string passes because the loop never runs, and null throws.
        /// </summary>
        public static bool ValidPromptName(string promptName) {
            foreach(var c in promptName) {
                if (!Char.IsLetterOrDigit(c)) return false;
            }

            return true;
        }
    }

    public class PromptList : List<Prompt> {
        public PromptList() { }

        public void ClearAnswers() {
            foreach (var prompt in this) prompt.AnswerText = null;
        }
    }
}
