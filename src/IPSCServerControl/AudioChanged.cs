/*
 * Event data carrying a string and a byte array, both fixed at construction.
 */
using System;

namespace IPSCServerControl
{
	public class AudioChangedEventArgs : EventArgs
	{
		private string text;
		private byte[] rec;
		
		public AudioChangedEventArgs(string text, byte[] rec)
		{
			this.text = text;
			this.rec = rec;
		}

		public string Text
		{
			get
			{
				return this.text;
			}
		}

        /// <summary>
        /// Returns the same array object given to the constructor, so every handler sees and can
        /// change its contents.
        /// </summary>
        public byte[] REC
        {
            get
            {
                return this.rec;
            }
        }
	}
}
