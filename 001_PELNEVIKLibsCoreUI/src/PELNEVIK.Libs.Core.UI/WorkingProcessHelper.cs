/*
 * Shows a busy dialog on a background thread while a shared static counter of pending work items
 * stays above zero. Show raises the counter and, on the first positive count, creates the view and
 * starts the thread that shows it modally. Driving the counter to zero, through the property or
 * Close, closes the view, can reactivate another form, and resets all state.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using PELNEVIK.Libs.Core.UI;

namespace PELNEVIK.Libs.Core.UI
{
    public class WorkingProcessHelper
    {
        #region Variable
        private static int _AmountItemInPool = 0;
        #endregion

        #region Property
        public static bool IsWorking { get; private set; }
        internal static bool ActiveLastOpenForm { get; set; }
        public static int AmountItemInPool
        {
            get
            {
                return _AmountItemInPool;
            }
            set
            {
                // Negative values are dropped, so the counter never goes below zero.
                if (value < 0) return;
                _AmountItemInPool = value;
                if (value == 0 && IsWorking) CloseWorkingProcess();
            }
        }
        #endregion

        private static Thread _WorkingThread = null;
        private static WorkingProcessView _WorkingProcessView = null;

        static void ShowWorkingProcess()
        {
            WorkingProcessView view = _WorkingProcessView;
            if (view != null) view.ShowDialog();
        }

        static void CloseWorkingProcess()
        {
            if (_WorkingProcessView != null)
            {
                GC.ReRegisterForFinalize(_WorkingProcessView);
                try
                {
                    _WorkingProcessView.CloseForm();
                }
                catch
                {
                    _WorkingThread.Abort();
                }
            }
            _WorkingThread = null;
            _WorkingProcessView = null;

            if (ActiveLastOpenForm)
            {
                // Walks open forms from the most recently opened backwards and activates the first
                // visible one that is not the busy view.
                for (int i = Application.OpenForms.Count - 1; i >= 0;i--)
                    if (!(Application.OpenForms[i] is WorkingProcessView) && Application.OpenForms[i].Visible)
                    {
                        Application.OpenForms[i].Activate();
                        break;
                    }
            }
            ActiveLastOpenForm = false;
            // Writes the field directly instead of the property, so the close is not triggered
            // again from inside itself.
            _AmountItemInPool = 0;
            IsWorking = false;
        }

        public static void Show()
        {
            // Example: with a count of 2, n becomes 3; the property is set first, then Show(3)
            // stores the same value again at its end.
            int n = AmountItemInPool + 1;
            AmountItemInPool = n;
            Show(n);
        }

        public static void Show(int amountItemInPool)
        {
            // Only the first positive request creates a view and thread; later calls while working
            // only update the counter.
            if (!IsWorking && amountItemInPool > 0)
            {
                IsWorking = true;

                _WorkingProcessView = new WorkingProcessView();
                _WorkingThread = new Thread(ShowWorkingProcess);
                _WorkingThread.IsBackground = true;
                _WorkingThread.CurrentCulture = Application.CurrentCulture;
                _WorkingThread.Start();
                // The short pause and DoEvents give the new thread time to start showing the
                // dialog before the caller continues.
                Thread.Sleep(100);
                Application.DoEvents();
            }
            AmountItemInPool = amountItemInPool;
        }

        public static void Close()
        {
            AmountItemInPool = 0;
        }

        public static void Mark(Form parent, Form dialog)
        {
            // The overlay form is owned by parent and in turn owns the modal dialog; it is closed
            // once the dialog returns.
            MarkView markView = new MarkView();
            markView.Show(parent);
            dialog.ShowDialog(markView);
            markView.Close();

            if (parent != null)
                parent.Activate();
                
        }
    }
}
