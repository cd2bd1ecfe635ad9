using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DxfFileExtrator
{
    public static class ListBoxExtension
    {
        public static void MoveSelectedItemUp(this ListBox listBox)
        {
            _MoveSelectedItem(listBox, -1);
        }

        public static void MoveSelectedItemDown(this ListBox listBox)
        {
            _MoveSelectedItem(listBox, 1);
        }

        private static void _MoveSelectedItem(ListBox listBox, int direction)
        {
            // Checking selected item
            if (listBox.SelectedItem == null || listBox.SelectedIndex < 0)
                return; // No selected item - nothing to do

            // Calculate new index using move direction
            int newIndex = listBox.SelectedIndex + direction;

            // Checking bounds of the range
            if (newIndex < 0 || newIndex >= listBox.Items.Count)
                return; // Index out of range - nothing to do

            object selected = listBox.SelectedItem;

            // Removing removable element
            CheckedListBox chklist = listBox as CheckedListBox;
            // The check state must be read before RemoveAt, because the reinserted item comes back
            // unchecked.
            CheckState state = CheckState.Unchecked;
            if(chklist!=null)
            {
                state = chklist.GetItemCheckState(chklist.SelectedIndex);
            }

            // Removing first shifts the later items down by one. newIndex still lands one slot up
            // or down from the old position.
            listBox.Items.RemoveAt(listBox.SelectedIndex);
            // Insert it in new position
            listBox.Items.Insert(newIndex, selected);
            // Restore selection
            listBox.SetSelected(newIndex, true);
            if(chklist!=null)
            {
                // Restores the state read before removal. Plain ListBox instances skip this step.
                chklist.SetItemCheckState(newIndex, state);
            }
        }
    }
}
