using System.ComponentModel;
using System.Windows.Forms;

namespace PokerHands
{
    // A element in a HUD that can be added by the user.
    abstract public class HudDisplayElement
    {
        /// <summary>
        /// Set only by subclass constructors; the public Name has no setter, so it cannot change
        /// after creation.
        /// </summary>
        protected string _Name;

        [Category("Name")]
        public string Name
        {
            get { return _Name; }
        }

        public override string ToString()
        {
            return _Name;
        }

        /// <summary>
        /// Each element writes its own markup fragment for saving the HUD layout.
        /// </summary>
        public abstract string GetXMLRepresentation();

        /// <summary>
        /// Must return an independent copy so editing a copy leaves the original untouched.
        /// </summary>
        public abstract HudDisplayElement Clone();
    }
}
