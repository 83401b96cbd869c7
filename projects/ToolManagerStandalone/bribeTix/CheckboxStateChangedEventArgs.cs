/*
 * Carries a checkbox's new checked state to event handlers; the value is set once at construction
 * and read-only afterwards.
 */
using System;

namespace bribeTix
{
    public class CheckboxStateChangedEventArgs : EventArgs
    {
        public bool NewCheckBoxState { get;}

        public CheckboxStateChangedEventArgs(bool newState)
        {
            NewCheckBoxState = newState;
        }
    }
}
