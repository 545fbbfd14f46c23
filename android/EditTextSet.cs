/*
 * Groups EditText fields with optional validators and reports results through events. Each added
 * field gets this object as its editor-action listener. Pressing the keyboard action validates
 * that field, then walks every field in insertion order, raising OnProceedTo for the first one
 * that fails or OnDone when all pass. Each check raises OnValidated or OnValidationError as a side
 * effect, with a flag telling handlers whether the check came from that walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;

using Java.Lang;

namespace android
{
    public class EditTextSet : Java.Lang.Object, TextView.IOnEditorActionListener
    {
        public event OnValidatedDelegate OnValidated;
        public event OnValidationErrorDelegate OnValidationError;
        public event OnProceedToDelegate OnProceedTo;
        public event OnDoneDelegate OnDone;

        protected class Item
        {
            public EditText EditText { get; set; }
            public Func<string, bool> Validation { get; set; }
        }

        /// <summary>
        /// Insertion order decides the order of checks and which failing field OnProceedTo gets;
        /// Add keeps each EditText here once.
        /// </summary>
        List<Item> _set;
       
		
        public EditTextSet()
            : base()
        {
            _set = new List<Item>();
        }

        /// <summary>
        /// A field without a validator counts as valid and raises no event; null text is checked as
        /// an empty string.
        /// </summary>
        protected bool IsValid(Item item, bool fromProceed)
        {
            if (item.Validation != null)
            {
                var input = string.Empty;
                if (item.EditText.Text != null)
                {
                    input = item.EditText.Text;
                }
                if (!item.Validation.Invoke(input))
                {
                    if (OnValidationError != null)
                        OnValidationError.Invoke(item.EditText, fromProceed);

                    return false;
                }

                if (OnValidated != null)
                    OnValidated.Invoke(item.EditText);
            }

            return true;
        }

        /// <summary>
        /// Finds the field by reference; an EditText not added through Add throws
        /// ArgumentException.
        /// </summary>
        protected bool IsValid(EditText textField, bool fromProceed)
        {
            foreach (var field in _set)
            {
                if (field.EditText == textField)
                {
                    return IsValid(field, fromProceed);
                }
            }

            throw new ArgumentException("This text field isn't in the set");
        }

		public bool IsValid(EditText textField)
		{
			return IsValid (textField, false);
		}

	
        /// <summary>
        /// Stops at the first failing field, so later fields get no events on that pass.
        /// </summary>
        protected bool IsValid(bool fromProceed)
        {
            foreach (var item in _set)
            {
                if (!IsValid(item, fromProceed))
                {
                    return false;
                }
            }

            return true;
        }

		/// <summary>
		/// Same check as IsValid() but skipping one field, with no throw if that field is not in
		/// the set.
		/// </summary>
		public bool IsValidBut(EditText excluded)
		{
			foreach (var item in _set)
			{
				if(item.EditText == excluded) continue;
				
				if (!IsValid(item, false))
				{
					return false;
				}
			}
			
			return true;
		}
				
        public bool IsValid()
        {
            return IsValid(false);
        }

        protected bool OnReturn(object sender, Item item)
        {
            // The field where the action was pressed is checked first with fromProceed false; if
            // it passes, every field, this one included, is checked again with fromProceed true.
            if (IsValid(item, false))
            {
                foreach (var field in _set)
                {
                    if (!IsValid(field,true))
                    {
                        // Example: fields A and B, action pressed in a valid A while B is empty: B
                        // raises OnValidationError with true, then OnProceedTo(B), and OnDone is
                        // not raised.
                        if (OnProceedTo != null)
                            OnProceedTo.Invoke(field.EditText);
                        
                        return false;
                    }
                }

                if (OnDone != null)
                    OnDone.Invoke(item.EditText);

                return true;
            }

            return false;
        }

        void OnValidate(object sender, Item item)
        {
            IsValid(item, false);
        }

        public void Add(EditText editText, Func<string, bool> validate)
        {
            Item item = null;
            foreach (var o in _set)
            {
                if (o.EditText == editText) {
                    item = o;
                    break;
                }
            }
            // A new field gets this listener and the Next action; an EditText added again only has
            // its validator replaced.
            if (item == null) {
                item = new Item() { EditText = editText };
                _set.Add(item);

                editText.SetOnEditorActionListener(this);
                editText.SetImeActionLabel(new Java.Lang.String(), ImeAction.Next);
            }

                
            item.Validation = validate;            
        }

        public void Remove(EditText editText)
        {
            for (int i = 0; i < _set.Count; i++)
            {
                if (_set[i].EditText == editText)
                {
                    _set.RemoveAt(i);
                    editText.SetOnEditorActionListener(null);
                    // Hands the field back with no listener and the Done action.
                    editText.SetImeActionLabel(new Java.Lang.String(), ImeAction.Done);
                    break;
                }
            }
        }

        public bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e)
        {
            // Any action id counts, and returning true for a field in the set consumes the action
            // even when validation fails.
            var item = _set.Where(o => o.EditText == v).SingleOrDefault();
            if (item != null)
            {
                OnReturn(v, item);
                return true;
            }
                   		
			return false;
        }

        public delegate void OnValidatedDelegate(EditText textField);
        public delegate void OnValidationErrorDelegate(EditText textField,bool fromProceed);
        public delegate void OnProceedToDelegate(EditText textField);
        public delegate void OnDoneDelegate(EditText sender);
    }
}
