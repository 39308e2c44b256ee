using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // Batch processing

        // The steps of the batch, BatchList's items, run in order on every picture
        private ObservableCollection<BatchItem> BatchSteps = new ObservableCollection<BatchItem>();

        private void BatchListBind()
        {
            if (BatchList.ItemsSource == BatchSteps) return;
            if (BatchList.ItemTemplate == null) BatchList.DisplayMemberPath = "Name";
            BatchList.ItemsSource = BatchSteps;
        }

        /// <summary>
        /// Adds a step: filterID 1..3 are the USM presets, userPresetID > 0 a user preset.
        /// </summary>
        private void BatchAddStep(string name, int filterID, int userPresetID)
        {
            BatchListBind();
            BatchItem item = new BatchItem();
            item.Name = name;
            item.FilterID = filterID;
            item.UserPresetID = userPresetID;
            BatchSteps.Add(item);
            tbBatchMessage.Text = "";
        }

        private void ClearBatchList(object sender, RoutedEventArgs e)
        {
            BatchListBind();
            BatchSteps.Clear();
            tbBatchMessage.Text = "";
        }

        /// <summary>
        /// Runs the steps on the selected pictures, or on every picture of the folder, and saves
        /// each result beside its picture as name_batch.jpg.
        /// </summary>
        private void BatchRunClick(object sender, RoutedEventArgs e)
        {
            if (BatchRunInProgress || FilterAtWork) return;
            if (BatchSteps.Count == 0)
            {
                tbBatchMessage.Text = LocalString("s_BatchNoSteps");
                return;
            }
            List<PicInfo> pictures = new List<PicInfo>();
            foreach (object o in PictureList.SelectedItems)
                if (o is PicInfo) pictures.Add(o as PicInfo);
            if (pictures.Count == 0) pictures.AddRange(BrowserPictures);
            if (pictures.Count == 0)
            {
                tbBatchMessage.Text = LocalString("s_BatchNoPictures");
                return;
            }
            BatchRunInProgress = true;
            DateTime start = DateTime.Now;
            List<BatchItem> steps = new List<BatchItem>(BatchSteps);
            int saved = 0;
            for (int k = 0; k < pictures.Count; k++)
            {
                string file = pictures[k].fi.FullName;
                ShowStatus(LocalString("s_Batch") + " " + (k + 1) + "/" + pictures.Count + ": " + pictures[k].fi.Name + PrintTimeSpan(start, false),
                    100 * k / pictures.Count, false);
                App.DoEvents();
                try
                {
                    if (!LoadPicture(file)) continue;
                    foreach (BatchItem step in steps)
                    {
                        BatchRunStep(step);
                        AcceptOutput();
                    }
                    if (SavePicture(Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + "_batch.jpg"), "JPEG"))
                        saved++;
                }
                catch (Exception ex)
                {
                    // One picture that fails does not stop the others; the count at the end tells.
                    // A filter that threw left its FilterAtWork set, which would stop every later step.
                    FilterAtWork = false;
                    ShowStatus(pictures[k].fi.Name + ": " + ex.Message, 100 * k / pictures.Count, false);
                }
            }
            BatchRunInProgress = false;
            ShowStatus(LocalString("s_Batch") + PrintTimeSpan(start, true), 100, true);
            tbBatchMessage.Text = String.Format(LocalString("s_BatchDone"), saved, pictures.Count);
            // The saved results join the list.
            if (CurrentFolder != "") FillPictureList();
        }

        /// <summary>
        /// Applies one step to the open picture; the preset handlers apply (rather than add a
        /// step) when the sender is not a batch button.
        /// </summary>
        private void BatchRunStep(BatchItem step)
        {
            if (step.UserPresetID > 0)
            {
                ApplyUserPreset(step.UserPresetID);
                return;
            }
            switch (step.FilterID)
            {
                case 1: USM_1Click(this, null); break;
                case 2: USM_2Click(this, null); break;
                case 3: USM_3Click(this, null); break;
            }
        }
    }
}
