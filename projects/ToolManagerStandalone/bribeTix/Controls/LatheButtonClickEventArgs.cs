using System;


namespace bribeTix.Controls
{
    /// <summary>
    /// Custom EventArgs that passes the clicked button's tag string.
    /// </summary>
    public class LatheButtonClickEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the Tag of the clicked button.
        /// </summary>
        public string ButtonTag { get; }

        /// <summary>
        /// Initializes a new instance of LatheButtonClickEventArgs
        /// with the specified button tag.
        /// </summary>
        /// <param name="buttonName">The Tag of the clicked button.</param>
        public LatheButtonClickEventArgs(string buttonName)
        {
            // The value is stored as given, with no null or empty check, so handlers comparing
            // ButtonTag must allow for a null tag.
            ButtonTag = buttonName;
        }
    }
}
