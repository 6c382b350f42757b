using System.Linq;

namespace ZenteTec.Revit.Extentions.Utilities
{
    public static class FileNameUtils
    {
        private const string ForbiddenCharacters = "<>:\"/\\|?*";

        /// <summary>
        /// True for a name with no character that file names forbid; an empty name only when
        /// allowed.
        /// </summary>
        public static bool IsFileNameValid(string name, bool allowEmpty)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return allowEmpty;
            }

            return !name.Any(c => c < ' ' || ForbiddenCharacters.IndexOf(c) >= 0);
        }
    }
}
