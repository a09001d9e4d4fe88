/*
 * Describes one selectable math function: its display text, the delegate that computes an output
 * channel from up to two inputs, how many inputs it uses, and which source channel indices are
 * chosen.
 */
using System;
using System.Windows.Forms;
using TM2CustomControls;

namespace VScope
{
    public class MathFunctionItem : ICloneable
    {
        public delegate bool SetVerticalScaling(double vertDivPerUnit, string vertDivPerUnitName, ref Channel targetChannel);//returns true if ok
        public delegate bool MathFunction(Channel channelA, Channel bufferB, Channel outputChannel);//returns true if ok
        public string Text;
        public MathFunction Func;
        public int NumberOfSourceChannels = 2;
        public int SrcChannelIndexA;
        public int SrcChannelIndexB;

        public MathFunctionItem(string txt, MathFunction func, int NumberOfSourceChannels)
        {
            Text = txt;
            Func = func;
            this.NumberOfSourceChannels = NumberOfSourceChannels;
            this.SrcChannelIndexA = 0;
            // New items start with sources at indices 0 and 1.
            this.SrcChannelIndexB = 1;
        }
        public MathFunctionItem(MathFunctionItem rhs)
        {
            MemberwiseCopy(rhs);
        }

        /// <summary>
        ///  Same as Clone, but cast to my own type.
        /// </summary>
        public MathFunctionItem Clone()
        {
            // Shallow copy: Text and the Func delegate are shared references, while the counts and
            // indices are independent values.
            MathFunctionItem ci = new MathFunctionItem(this);
            ci.MemberwiseCopy(this);
            return ci;
        }

        #region ICloneable Members
        /// <summary>
        /// Implement ICloneable for my class by returning a Clone method.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion

        public void MemberwiseCopy(MathFunctionItem rhs)
        {
            this.Text = rhs.Text;
            this.Func = rhs.Func;
            this.NumberOfSourceChannels = rhs.NumberOfSourceChannels;
            this.SrcChannelIndexA = rhs.SrcChannelIndexA;
            this.SrcChannelIndexB = rhs.SrcChannelIndexB;
        }
        /// <summary>
        /// Takes the function's identity and input count from rhs but keeps this item's
        /// SrcChannelIndexA and SrcChannelIndexB.
        /// </summary>
        public void CopyCharacteristicsOnly(MathFunctionItem rhs)
        {
            this.Text = rhs.Text;
            this.Func = rhs.Func;
            this.NumberOfSourceChannels = rhs.NumberOfSourceChannels;
        }
        public override string ToString()
        {
            // List controls such as a ComboBox display items by ToString, so they show Text.
            return Text;
        }
    }
}
