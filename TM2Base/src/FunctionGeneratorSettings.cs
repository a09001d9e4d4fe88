using System.Xml.Serialization;
using System.Windows.Forms;
using System.Threading;
using TM2Common;
using VScope;
using TM2CustomControls;

namespace TM2Base
{
    public class FunctionGeneratorSettings
    {
        private string _GCXFileName;
        public string GCXFileName
        {
            get { return _GCXFileName; }
            set { _GCXFileName = value; }
        }

        private string _GCXFileDirectory;
        public string GCXFileDirectory
        {
            get { return _GCXFileDirectory; }
            set { _GCXFileDirectory   = value; }
        }

        private bool _RepeatON;

        public bool RepeatON  // accessor
        {
            get { return _RepeatON; }
            set { _RepeatON = value; }
        }

        private bool _DelayON;

        public bool DelayON  // accessor
        {
            get { return _DelayON; }
            set { _DelayON = value; }
        }

        private decimal _DelayInMilliSeconds   = new decimal(5000);

        public decimal DelayInMilliSeconds
        {
            get { return _DelayInMilliSeconds; }
            set { _DelayInMilliSeconds = value; }
        }

        private decimal _XScale    = new decimal(1);
        private decimal _YScale    = new decimal(1);
        public decimal XScale
        {
            get { return _XScale; }
            set { _XScale = value; }
        }

        public decimal YScale
        {
            get { return _YScale; }
            set { _YScale = value; }
        }

        private decimal _XOffset;
        public decimal XOffset
        {
            get { return _XOffset; }
            set { _XOffset = value; }
        }


        private decimal _YOffset;
        public decimal YOffset
        {
            get { return _YOffset; }
            set { _YOffset = value; }
        }


    } // End of class FunctionGeneratorSettings

// ________________________________________________________________________________________

	public class LinearAverage
		{
			/// <summary>
			/// Marks that no probe has been seen, so the first AddSamples call always resets the
			/// buffer.
			/// </summary>
			private const uint UNDEFINED_PROBE = 0xFFFFFFFF;

			private int nSamplesInBuffer = 0; // how many samples there are in the buffer
			private int bufferSize = 0; // the size of the buffer (i.e. how many floats it can hold before needing to be realloced
			private int count = 0; // how many entries have been summed (used to divide when taking the average)
			private int nAvergagesPerformed = 0;

			private float[] averagingBuffer; // running average buffer
			private readonly object bufferLock = new object(); // guards averagingBuffer and the counters

            public int MaxCount
            {
                get { return maxCount; } 
                set { maxCount = value; }
            }

            public float[] AveragingBuffer
			{
				get { return averagingBuffer; }
			}

			private int nSamplesToUse=-1;
			public int NSamplesToUse
			{
				get { return nSamplesToUse; }	
				set { nSamplesToUse = value; }
			}
				
			public int BufferSize
			{
				get { return bufferSize; }
			}

			/// <summary>
			/// Default of 1000 means the average is a plain mean for the first 1000 waveforms and
			/// exponentially damped after that.
			/// </summary>
			private int maxCount = 1000 ; // default is to do rolling averages for 1000 periods (i.e. no true rolling averages, just damping)

			
			private uint currentProbe = UNDEFINED_PROBE;

			public LinearAverage(int bufSize)
			{
				averagingBuffer = new float[bufSize];
				currentProbe = UNDEFINED_PROBE;
				bufferSize = bufSize;
				count = 0;
				nAvergagesPerformed = 0;
				
			}

			public int NSamplesInBuffer
			{
                get { return nSamplesInBuffer; }
                set { nSamplesInBuffer = value; }
			}

			public void Reset()
			{
				currentProbe = UNDEFINED_PROBE; // next time we'll start over again
				count = 0;
				nSamplesInBuffer = 0;
				nAvergagesPerformed = 0;
			}

        	public int NAvergagesPerformed {
                get { return nAvergagesPerformed; }
                set { nAvergagesPerformed = value; }
            }

			public int Count 
			{
                get { return count; }
                set { count = value; }
            }


			/// <summary>
			/// Returns the number of waveforms in the average, capped at maxCount.
			/// </summary>
			public int AddSamples(uint probeType, float[] sampleBuffer, int nSamples)
			{
				int i;
				float countInverse;
				int innerLimit;
				bool lockTaken = false;
				try
				{
					// The lock is taken on a dedicated object, not on averagingBuffer, because
					// AddSamples may replace averagingBuffer; every caller must lock the same
					// object.
					System.Threading.Monitor.Enter(bufferLock, ref lockTaken);

					// ok, first check the buffer is sized correctly
					if(currentProbe != probeType || nSamples != nSamplesInBuffer)
					{
						// A new probe or a different sample count discards the running average and
						// starts again from zero with a fresh buffer sized to nSamples.
						averagingBuffer = new float[nSamples];
						currentProbe = probeType;
						bufferSize = nSamples;
						nSamplesInBuffer = nSamples;
						count = 0;
						nAvergagesPerformed = 0;
					}

					// now see how many of these samples we want to include in the averaging,
					// this could be less than the size of the sample buffer (in which case
					// we'll ignore the later samples).
					if(bufferSize < nSamplesInBuffer)
						innerLimit = bufferSize;
					else
						innerLimit = nSamplesInBuffer;

					// With count prior waveforms, weight 1/(count+1) gives a true mean: after 3
					// waveforms the 4th is weighted 0.25. Once count reaches maxCount the weight
					// stays at 1/(maxCount+1), so the average becomes exponential damping.
					countInverse = 1.0F / (float)(count + 1);


					for(i = 0; i < innerLimit; i++)
					{
						// Incremental mean update, avg += w * (sample - avg), which avoids keeping
						// a separate running sum. sampleBuffer must hold at least innerLimit
						// values.
						averagingBuffer[i] = averagingBuffer[i] + countInverse * (sampleBuffer[i] - averagingBuffer[i]);
					}

					// count is capped at maxCount so the weight never falls below 1/(maxCount+1);
					// nAvergagesPerformed keeps counting without a cap.
					if(count < maxCount) 
						count++;

					nAvergagesPerformed++;
				}
				finally
				{
					if(lockTaken) System.Threading.Monitor.Exit(bufferLock);
				}

				return count; // return how many waveforms we've averaged
			}


			public int CopyTo(ref float[] dest, ref int size)
			{
				int i;

				bool lockTaken = false;
				try
				{
					// Same rule as in AddSamples: lock the dedicated object so a concurrent resize
					// cannot leave the two methods holding different locks.
					System.Threading.Monitor.Enter(bufferLock, ref lockTaken);

					if(dest == null)
					{
						// Only a null dest is allocated; a non-null dest shorter than BufferSize
						// throws IndexOutOfRangeException in the loop below.
						dest = new float[BufferSize];
					}

					for(i = 0; i < BufferSize; i++)
					{
						dest[i] = AveragingBuffer[i];
					}

					size = BufferSize;
				}
				finally
				{
					if(lockTaken) System.Threading.Monitor.Exit(bufferLock);
				}

				return size;
			}
		}
}
