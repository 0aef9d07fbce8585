/*
 * Shows one user control at a time and switches between controls with timer-driven slide
 * animations, keeping earlier controls on a stack so it can go back. SlideTo pushes the current
 * control and starts DoSlide, while SlideBack and SlideHome start DoBack, which pops it again.
 * Each tick moves the controls by an eighth of their width and steps the client height toward the
 * incoming control. When a slide ends, SizeTo runs DoResize on a second timer. Tick handlers are
 * attached when an animation starts and detached when it finishes.
 */
using PELNEVIK.Libs.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELNEVIK.Libs.Core.UI
{
    public class SlidingForm : FormBase
    {
        /// <summary>
        /// Set by SlideBack and SlideHome, and read by DoBack at the end of the animation to decide
        /// whether the outgoing control is disposed.
        /// </summary>
        private bool _AutoDispose;
        private IContainer components;
        private Timer SlidingTimer;
        private Timer ResizeTimer;

        /// <summary>
        /// ActiveUserControl starts unset, so a subclass must assign it before the first SlideTo,
        /// because DoSlide later reads the pushed control's Width.
        /// </summary>
        protected SlidingForm()
        {
            this.InitializeComponent();
            this.DeactiveControlStack = new Stack<UserControl>();
        }

        private void DoSlide(object sender, EventArgs e)
        {
            bool flag = true;
            UserControl item = this.DeactiveControlStack.Peek();
            // Each step is one eighth of a dimension, and the height step is negated when the
            // incoming control is shorter than the client area so the form shrinks. For example,
            // an incoming height of 400 with a client height of 300 gives steps of 50, so the
            // height goes from 300 to 350 and then snaps to 400 once it is within one step.
            int num = item.Width >> 3;
            int num2 = this.ActiveUserControl.Width >> 3;
            int num3 = this.ActiveUserControl.Height >> 3;
            num3 = (this.ActiveUserControl.Height < base.ClientSize.Height) ? -num3 : num3;
            if (item.Left > -item.Width)
            {
                item.Left -= num;
                flag = false;
            }
            if (this.ActiveUserControl.Left < num)
            {
                this.ActiveUserControl.Left = 0;
            }
            else
            {
                this.ActiveUserControl.Left -= num2;
                flag = false;
            }
            if (Math.Abs(this.ActiveUserControl.Height - base.ClientSize.Height) > Math.Abs(num3))
            {
                base.SetClientSizeCore(base.ClientSize.Width, base.ClientSize.Height + num3);
            }
            else
            {
                base.SetClientSizeCore(base.ClientSize.Width, this.ActiveUserControl.Height);
            }
            // flag stays true only on a tick where neither control moved, so the old control is
            // disabled and the final resize starts only after both have settled.
            if (flag)
            {
                this.SlidingTimer.Enabled = false;
                this.SlidingTimer.Tick -= new EventHandler(this.DoSlide);
                item.Enabled = false;
                this.SizeTo(this.ActiveUserControl.Size);
            }
        }

        private void DoBack(object sender, EventArgs e)
        {
            bool flag = true;
            UserControl item = this.DeactiveControlStack.Peek();
            int num = item.Width >> 3;
            int num2 = this.ActiveUserControl.Width >> 3;
            int num3 = item.Height >> 3;
            num3 = (item.Height < base.ClientSize.Height) ? -num3 : num3;
            // The outgoing control moves right until it is fully past the right edge, and then it
            // is removed from Controls.
            if (this.ActiveUserControl.Left < this.ActiveUserControl.Width)
            {
                this.ActiveUserControl.Left += num2;
                flag = false;
            }
            else
            {
                base.Controls.Remove(this.ActiveUserControl);
            }
            // The revealed control comes back from the left and snaps to 0 once it is within one
            // step.
            if (item.Left > -num)
            {
                item.Left = 0;
            }
            else
            {
                item.Left += num;
                flag = false;
            }
            if (Math.Abs(item.Height - base.ClientSize.Height) > Math.Abs(num3))
            {
                base.SetClientSizeCore(base.ClientSize.Width, base.ClientSize.Height + num3);
            }
            else
            {
                base.SetClientSizeCore(base.ClientSize.Width, item.Height);
            }
            // When the animation ends, the outgoing control is disposed if requested, and the
            // revealed control becomes active and is popped, which leaves the next control for
            // SlideBack on top of the stack.
            if (flag)
            {
                if (this._AutoDispose)
                {
                    this.ActiveUserControl.Dispose();
                }
                this.ActiveUserControl = item;
                this.DeactiveControlStack.Pop();
                this.SlidingTimer.Enabled = false;
                this.SlidingTimer.Tick -= new EventHandler(this.DoBack);
                this.SizeTo(this.ActiveUserControl.Size);
            }
        }

        private void DoResize(object sender, EventArgs e)
        {
            bool flag = true;
            // sizeResizeTo first holds the remaining difference and is then overwritten with the
            // next client size. Each dimension moves by an eighth of its target until it is within
            // one step, then snaps. For example, a target width of 400 with a client width of 240
            // gives a step of 50, so the width goes 290, 340, 390 and then 400.
            int num = this.SizeResizeTo.Height >> 3;
            int num2 = this.SizeResizeTo.Width >> 3;
            Size sizeResizeTo = this.SizeResizeTo - base.ClientSize;
            if (Math.Abs(sizeResizeTo.Height) > num)
            {
                flag = false;
                sizeResizeTo.Height = base.ClientSize.Height + ((sizeResizeTo.Height < 0) ? -num : num);
            }
            else
            {
                sizeResizeTo.Height = this.SizeResizeTo.Height;
            }
            if (Math.Abs(sizeResizeTo.Width) > num2)
            {
                flag = false;
                sizeResizeTo.Width = base.ClientSize.Width + ((sizeResizeTo.Width < 0) ? -num2 : num2);
            }
            else
            {
                sizeResizeTo.Width = this.SizeResizeTo.Width;
            }
            if (flag)
            {
                this.ResizeTimer.Enabled = false;
                this.ResizeTimer.Tick -= new EventHandler(this.DoResize);
            }
            base.SetClientSizeCore(sizeResizeTo.Width, sizeResizeTo.Height);
        }

        /// <summary>
        /// Forwards the error only when the active control is a UserControlBase; otherwise it is
        /// dropped.
        /// </summary>
        public override void ShowNotifyError(TransactionError transactionError)
        {
            if (this.ActiveUserControl is UserControlBase)
            {
                (this.ActiveUserControl as UserControlBase).ShowNotifyError(transactionError);
            }
        }

        public virtual void SlideBack(bool dispose)
        {
            this.SlideBack(dispose, 11);
        }

        /// <summary>
        /// Peek needs a non-empty stack. The previous control is re-enabled first because DoSlide
        /// disabled it when it slid out.
        /// </summary>
        public virtual void SlideBack(bool dispose, int tick)
        {
            UserControl deactiveControl = this.DeactiveControlStack.Peek();
            this._AutoDispose = dispose;
            deactiveControl.Enabled = true;
            this.SlidingTimer.Interval = tick;
            this.SlidingTimer.Tick += new EventHandler(this.DoBack);
            this.SlidingTimer.Enabled = true;
        }

        public virtual void SlideTo(UserControlBase slideForm)
        {
            this.SlideTo(slideForm, 11);
        }

        public virtual void SlideTo(UserControlBase slideForm, int tick)
        {
            // The new control starts at the form's outer width, so it enters from just beyond the
            // right edge.
            slideForm.Location = new Point(base.Width, 0);
            this.DeactiveControlStack.Push(this.ActiveUserControl);
            this.ActiveUserControl = slideForm;
            base.Controls.Add(slideForm);
            this.SlidingTimer.Interval = tick;
            this.SlidingTimer.Tick += new EventHandler(this.DoSlide);
            this.SlidingTimer.Enabled = true;
        }

        public virtual void SlideHome(bool dispose)
        {
            this.SlideHome(dispose, 11);
        }

        /// <summary>
        /// Pops every entry above the bottom one and disposes them when asked, so the SlideBack
        /// that follows returns to the first control that was pushed.
        /// </summary>
        public virtual void SlideHome(bool dispose, int tick)
        {
            this._AutoDispose = dispose;
            while (this.DeactiveControlStack.Count > 1)
            {
                UserControl control = this.DeactiveControlStack.Pop();
                if (dispose)
                {
                    control.Dispose();
                }
            }
            this.SlideBack(dispose, tick);
        }

        public virtual void SizeTo(Size size)
        {
            this.SizeTo(size, 33);
        }

        /// <summary>
        /// While the form is hidden, the size is applied at once instead of animated.
        /// </summary>
        public virtual void SizeTo(Size size, int tick)
        {
            this.SizeResizeTo = size;
            if (base.Visible)
            {
                this.ResizeTimer.Interval = tick;
                this.ResizeTimer.Tick += new EventHandler(this.DoResize);
                this.ResizeTimer.Enabled = true;
            }
            else
            {
                base.SetClientSizeCore(this.SizeResizeTo.Width, this.SizeResizeTo.Height);
            }
        }

        public Stack<UserControl> DeactiveControlStack { get; set; }

        public UserControl ActiveUserControl { get; set; }

        private Size SizeResizeTo { get; set; }

        /// <summary>
        /// The timers were created with components as their container, so they are disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.SlidingTimer = new Timer(this.components);
            this.ResizeTimer = new Timer(this.components);
            base.SuspendLayout();
            base.BackgroundColor = Color.FromArgb(0xea, 0xf1, 250);
            base.ClientSize = new Size(300, 300);
            this.Font = new Font("Arial", 8f);
            this.ForeColor = Color.DarkSlateGray;
            base.MaximizeBox = false;
            base.MinimizeBox = true;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "SlidingForm";
            this.Text = "SlidingForm";
            base.ResumeLayout(false);
        }
    }
}
