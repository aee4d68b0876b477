/*
 * Event data pairing a string with a 64-bit number, both fixed at construction and exposed only
 * through getters.
 */
using System;

namespace IPSCServerControl
{
	public class TextChangedEventArgs : EventArgs
	{
		private string text;
		private long id;

		public TextChangedEventArgs(string text, long id)
		{
			this.text = text;
			this.id = id;
		}

		public string Text
		{
			get
			{
				return this.text;
			}
		}

        public long ID
        {
            get
            {
                return this.id;
            }
        }
	}
}
