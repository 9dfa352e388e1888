using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// An option chooser that shows one item at a time, with previous and next buttons that step
    /// through the items and wrap around at the ends. Each item is a display text and the value it
    /// stands for; OnSelectPrevious / OnSelectNext run after a step has changed the item.
    /// </summary>
    public class UISideScrollingList : MonoBehaviour
    {
        private class Item
        {
            public string Text;
            public object Value;
        }

        public UILabel ItemLabel;
        public UIButton PreviousButton;
        public UIButton NextButton;

        public List<EventDelegate> OnSelectPrevious = new List<EventDelegate>();
        public List<EventDelegate> OnSelectNext = new List<EventDelegate>();

        private readonly List<Item> _items = new List<Item>();
        private int _currentIndex;

        public int ItemCount { get { return _items.Count; } }

        void Awake()
        {
            UIEventListener.Get(PreviousButton.gameObject).onClick += OnPreviousClick;
            UIEventListener.Get(NextButton.gameObject).onClick += OnNextClick;
        }

        public void AddItem(string text, object value)
        {
            _items.Add(new Item { Text = text, Value = value });
            // The first item added becomes the one shown.
            if (_items.Count == 1)
            {
                SetCurrentIndex(0);
            }
        }

        public void ClearItems()
        {
            _items.Clear();
            _currentIndex = 0;
            ItemLabel.text = string.Empty;
        }

        public void SetCurrentIndex(int index)
        {
            _currentIndex = Mathf.Clamp(index, 0, _items.Count - 1);
            ItemLabel.text = _items[_currentIndex].Text;
        }

        /// <summary>
        /// Shows the first item whose value equals the given one; with no such item the current
        /// item stays.
        /// </summary>
        public void SetCurrentItemForValue(object value)
        {
            int index = _items.FindIndex(item => Equals(item.Value, value));
            if (index >= 0)
            {
                SetCurrentIndex(index);
            }
        }

        public object GetCurrentItemValue()
        {
            return _items[_currentIndex].Value;
        }

        private void OnPreviousClick(GameObject go)
        {
            // A single item has nowhere to step to.
            if (_items.Count > 1)
            {
                SetCurrentIndex((_currentIndex + _items.Count - 1) % _items.Count);
                EventDelegate.Execute(OnSelectPrevious);
            }
        }

        private void OnNextClick(GameObject go)
        {
            if (_items.Count > 1)
            {
                SetCurrentIndex((_currentIndex + 1) % _items.Count);
                EventDelegate.Execute(OnSelectNext);
            }
        }
    }
}
