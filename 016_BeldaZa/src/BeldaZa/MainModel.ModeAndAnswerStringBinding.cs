/*
 * Keeps eight string properties of the model, _str_main_mode_music through _str_main_output, in
 * step with entries looked up by key in the value held by _StringProvider. Each numbered binding
 * has its own dependency counter. The increment that raises the counter to 2 registers coercing,
 * changing and changed callbacks on _StringProvider, then computes and applies the string. The
 * decrement that lowers it to 1 removes those callbacks and resets the string if it is a reference
 * type. While the callbacks are registered, coercing recomputes the string from the provider's
 * pending value, changing opens the string's two-phase update and changed completes it.
 */
namespace BeldaZa {
  internal sealed partial class MainModel : GALTAVIA.ModelBase, BeldaZa.IMainModel {
    /// <summary>
    /// Releases one use of binding 158. Only the step from 2 to 1 tears it down: with three users,
    /// the first decrement (3 to 2) leaves the callbacks registered and the second (2 to 1) removes
    /// them. A decrement that lands on any other value, including 0 or below, does nothing.
    /// </summary>
    private void MainModel_Binding158_DecrementDependencyCounter() {
      MainModel_Binding158_DependencyCounter-=1;
      switch (MainModel_Binding158_DependencyCounter) {
        case 1: {
          #pragma warning disable 162
          // Each Remove passes the handle that the matching Add returned in the increment method,
          // so it must run while that handle is still stored. The three removals mirror the three
          // registrations one for one.
          this._StringProvider.RemoveCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding158_Parameter0_Coercing, MainModel_Binding158_Parameter0_Coercing_CallbackHandle, this, false);
          // Zeroing each handle after removal means the field holds a live registration only
          // between the 1-to-2 increment and the 2-to-1 decrement.
          MainModel_Binding158_Parameter0_Coercing_CallbackHandle = 0;
          this._StringProvider.RemoveChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding158_Parameter0_Changing, MainModel_Binding158_Parameter0_Changing_CallbackHandle, this, false);
          MainModel_Binding158_Parameter0_Changing_CallbackHandle = 0;
          this._StringProvider.RemoveChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding158_Parameter0_Changed, MainModel_Binding158_Parameter0_Changed_CallbackHandle, this, false);
          MainModel_Binding158_Parameter0_Changed_CallbackHandle = 0;
          #pragma warning restore 162
          // Only reference-typed values are put back to DefaultValue here. A value-typed property
          // keeps its last computed value while the binding is inactive.
          if (this._str_main_mode_music.IsReferenceType) {
            // reset value to default (avoid memory leaks)
            this._str_main_mode_music.SetValue(this, this._str_main_mode_music.DefaultValue);
          };
          break;
        }
      }
    }
    /// <summary>
    /// Adds one use of binding 158. Only the step from 1 to 2 activates it, so later increments (2
    /// to 3 and up) only count. With calls paired against the decrement method, the binding is
    /// active at 2 or above and inactive at 1 or below.
    /// </summary>
    private void MainModel_Binding158_IncrementDependencyCounter() {
      MainModel_Binding158_DependencyCounter+=1;
      switch (MainModel_Binding158_DependencyCounter) {
        case 2: {
          #pragma warning disable 162
          // Callbacks are registered before the first calculation, so a provider change raised
          // after the read below still reaches the handlers. Each returned handle is kept for the
          // later Remove call, and CallbackAddPosition.Last is passed for all three registrations.
          MainModel_Binding158_Parameter0_Coercing_CallbackHandle = this._StringProvider.AddCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding158_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding158_Parameter0_Changing_CallbackHandle = this._StringProvider.AddChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding158_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding158_Parameter0_Changed_CallbackHandle = this._StringProvider.AddChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding158_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          #pragma warning restore 162
          // Computes the pending string from the provider's current NewValue. BeforeApplyNewValue
          // and ApplyNewValue then run back to back to publish it at once; this is the same pair
          // the Changing and Changed handlers split across a provider update.
          MainModel_Binding158_Calculate();
          this._str_main_mode_music.BeforeApplyNewValue(this);
          this._str_main_mode_music.ApplyNewValue(this);
          break;
        }
      }
    }
    /// <summary>
    /// Stores the string found under key "str_main_mode_music" as the pending new value without
    /// applying it. If _StringProvider.NewValue is null, the null-conditional call is skipped and
    /// null becomes the pending value. Callers decide when to apply: the increment method applies
    /// immediately, while after the Coercing handler applying is left to the Changed handler.
    /// </summary>
    private void MainModel_Binding158_Calculate() 
    {
      this._str_main_mode_music.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_mode_music"));
    }
    /// <summary>
    /// Static callback registered on _StringProvider during activation. The model arrives through
    /// Parameter because the Add calls pass this as that argument, and the cast back to MainModel
    /// relies on that. It recomputes from NewValue, so the pending string tracks the provider's
    /// incoming value.
    /// </summary>
    private static void MainModel_Binding158_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      ((BeldaZa.MainModel)Parameter).MainModel_Binding158_Calculate();
    }
    /// <summary>
    /// Owner, Property and CallReason are unused here; only Parameter matters. This handler is the
    /// first half of an update whose second half is the Changed handler, so the two registrations
    /// must stay paired on the provider.
    /// </summary>
    private static void MainModel_Binding158_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // enqueue property change notification for dependency 'main_mode_music'
      @this._str_main_mode_music.BeforeApplyNewValue(@this);
    }
    /// <summary>
    /// Applies the pending string last computed by the Coercing handler, closing the update the
    /// Changing handler opened.
    /// </summary>
    private static void MainModel_Binding158_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // dequeue property change notification for dependency 'main_mode_music'
      @this._str_main_mode_music.ApplyNewValue(@this);
    }
    /// <summary>
    /// Same teardown as binding 158, for _str_main_mode_voice. With counts 3 then 2 then 1, only
    /// the second call removes the callbacks.
    /// </summary>
    private void MainModel_Binding159_DecrementDependencyCounter() {
      MainModel_Binding159_DependencyCounter-=1;
      switch (MainModel_Binding159_DependencyCounter) {
        case 1: {
          #pragma warning disable 162
          // These removals use the handles saved when the counter last reached 2.
          this._StringProvider.RemoveCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding159_Parameter0_Coercing, MainModel_Binding159_Parameter0_Coercing_CallbackHandle, this, false);
          MainModel_Binding159_Parameter0_Coercing_CallbackHandle = 0;
          this._StringProvider.RemoveChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding159_Parameter0_Changing, MainModel_Binding159_Parameter0_Changing_CallbackHandle, this, false);
          MainModel_Binding159_Parameter0_Changing_CallbackHandle = 0;
          this._StringProvider.RemoveChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding159_Parameter0_Changed, MainModel_Binding159_Parameter0_Changed_CallbackHandle, this, false);
          MainModel_Binding159_Parameter0_Changed_CallbackHandle = 0;
          #pragma warning restore 162
          // A reference-typed voice string goes back to DefaultValue once the counter drops to 1.
          if (this._str_main_mode_voice.IsReferenceType) {
            // reset value to default (avoid memory leaks)
            this._str_main_mode_voice.SetValue(this, this._str_main_mode_voice.DefaultValue);
          };
          break;
        }
      }
    }
    /// <summary>
    /// Activation for binding 159 happens only when the counter reaches exactly 2. A third user
    /// finds the callbacks already registered and adds nothing.
    /// </summary>
    private void MainModel_Binding159_IncrementDependencyCounter() {
      MainModel_Binding159_DependencyCounter+=1;
      switch (MainModel_Binding159_DependencyCounter) {
        case 2: {
          #pragma warning disable 162
          // Registration precedes the initial calculation and apply, so the handles are stored
          // before the voice string is first published.
          MainModel_Binding159_Parameter0_Coercing_CallbackHandle = this._StringProvider.AddCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding159_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding159_Parameter0_Changing_CallbackHandle = this._StringProvider.AddChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding159_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding159_Parameter0_Changed_CallbackHandle = this._StringProvider.AddChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding159_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          #pragma warning restore 162
          // Publishes the initial voice string immediately rather than waiting for a provider
          // change.
          MainModel_Binding159_Calculate();
          this._str_main_mode_voice.BeforeApplyNewValue(this);
          this._str_main_mode_voice.ApplyNewValue(this);
          break;
        }
      }
    }
    /// <summary>
    /// Looks up "str_main_mode_voice" in the provider's NewValue. A null NewValue yields null as
    /// the pending value.
    /// </summary>
    private void MainModel_Binding159_Calculate() 
    {
      this._str_main_mode_voice.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_mode_voice"));
    }
    /// <summary>
    /// Recomputes the voice string whenever the provider coerces a value, using the model passed as
    /// Parameter.
    /// </summary>
    private static void MainModel_Binding159_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      ((BeldaZa.MainModel)Parameter).MainModel_Binding159_Calculate();
    }
    /// <summary>
    /// Opens the voice string's update when the provider signals it is changing.
    /// </summary>
    private static void MainModel_Binding159_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // enqueue property change notification for dependency 'main_mode_voice'
      @this._str_main_mode_voice.BeforeApplyNewValue(@this);
    }
    /// <summary>
    /// Completes the voice string's update once the provider reports the change.
    /// </summary>
    private static void MainModel_Binding159_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // dequeue property change notification for dependency 'main_mode_voice'
      @this._str_main_mode_voice.ApplyNewValue(@this);
    }
    /// <summary>
    /// Tears down binding 160, which feeds _str_main_name, on the 2-to-1 step only; any other
    /// resulting count leaves the registrations as they are.
    /// </summary>
    private void MainModel_Binding160_DecrementDependencyCounter() {
      MainModel_Binding160_DependencyCounter-=1;
      switch (MainModel_Binding160_DependencyCounter) {
        case 1: {
          #pragma warning disable 162
          // Handles are passed back in the same coercing, changing, changed order used at
          // registration, and each is cleared right after its removal.
          this._StringProvider.RemoveCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding160_Parameter0_Coercing, MainModel_Binding160_Parameter0_Coercing_CallbackHandle, this, false);
          MainModel_Binding160_Parameter0_Coercing_CallbackHandle = 0;
          this._StringProvider.RemoveChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding160_Parameter0_Changing, MainModel_Binding160_Parameter0_Changing_CallbackHandle, this, false);
          MainModel_Binding160_Parameter0_Changing_CallbackHandle = 0;
          this._StringProvider.RemoveChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding160_Parameter0_Changed, MainModel_Binding160_Parameter0_Changed_CallbackHandle, this, false);
          MainModel_Binding160_Parameter0_Changed_CallbackHandle = 0;
          #pragma warning restore 162
          // Resetting applies only when the name value is a reference type.
          if (this._str_main_name.IsReferenceType) {
            // reset value to default (avoid memory leaks)
            this._str_main_name.SetValue(this, this._str_main_name.DefaultValue);
          };
          break;
        }
      }
    }
    /// <summary>
    /// Binding 160 subscribes on the 1-to-2 step. For example, counts 1, 2, 3 register the
    /// callbacks once, on the first increment.
    /// </summary>
    private void MainModel_Binding160_IncrementDependencyCounter() {
      MainModel_Binding160_DependencyCounter+=1;
      switch (MainModel_Binding160_DependencyCounter) {
        case 2: {
          #pragma warning disable 162
          // Handles returned here are the only link the decrement method has to these
          // registrations.
          MainModel_Binding160_Parameter0_Coercing_CallbackHandle = this._StringProvider.AddCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding160_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding160_Parameter0_Changing_CallbackHandle = this._StringProvider.AddChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding160_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding160_Parameter0_Changed_CallbackHandle = this._StringProvider.AddChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding160_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          #pragma warning restore 162
          // Computes and publishes the name string as soon as the binding becomes active.
          MainModel_Binding160_Calculate();
          this._str_main_name.BeforeApplyNewValue(this);
          this._str_main_name.ApplyNewValue(this);
          break;
        }
      }
    }
    /// <summary>
    /// Reads key "str_main_name" from the provider's NewValue; null flows through when NewValue is
    /// null.
    /// </summary>
    private void MainModel_Binding160_Calculate() 
    {
      this._str_main_name.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_name"));
    }
    /// <summary>
    /// Coercing callback for binding 160; it refreshes the pending name string through the model
    /// cast from Parameter.
    /// </summary>
    private static void MainModel_Binding160_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      ((BeldaZa.MainModel)Parameter).MainModel_Binding160_Calculate();
    }
    /// <summary>
    /// Starts the name string's update, which the Changed handler of binding 160 completes.
    /// </summary>
    private static void MainModel_Binding160_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // enqueue property change notification for dependency 'main_name'
      @this._str_main_name.BeforeApplyNewValue(@this);
    }
    /// <summary>
    /// Applies the pending name string after the provider has changed.
    /// </summary>
    private static void MainModel_Binding160_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // dequeue property change notification for dependency 'main_name'
      @this._str_main_name.ApplyNewValue(@this);
    }
    /// <summary>
    /// Binding 161 for _str_main_no: callbacks are dropped only when the count falls from 2 to 1.
    /// </summary>
    private void MainModel_Binding161_DecrementDependencyCounter() {
      MainModel_Binding161_DependencyCounter-=1;
      switch (MainModel_Binding161_DependencyCounter) {
        case 1: {
          #pragma warning disable 162
          // Each removal relies on the handle stored by the corresponding Add during activation.
          this._StringProvider.RemoveCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding161_Parameter0_Coercing, MainModel_Binding161_Parameter0_Coercing_CallbackHandle, this, false);
          MainModel_Binding161_Parameter0_Coercing_CallbackHandle = 0;
          this._StringProvider.RemoveChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding161_Parameter0_Changing, MainModel_Binding161_Parameter0_Changing_CallbackHandle, this, false);
          MainModel_Binding161_Parameter0_Changing_CallbackHandle = 0;
          this._StringProvider.RemoveChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding161_Parameter0_Changed, MainModel_Binding161_Parameter0_Changed_CallbackHandle, this, false);
          MainModel_Binding161_Parameter0_Changed_CallbackHandle = 0;
          #pragma warning restore 162
          // Only reference-typed values are reset to DefaultValue; others keep their last value.
          if (this._str_main_no.IsReferenceType) {
            // reset value to default (avoid memory leaks)
            this._str_main_no.SetValue(this, this._str_main_no.DefaultValue);
          };
          break;
        }
      }
    }
    /// <summary>
    /// Binding 161 registers its callbacks on the 1-to-2 step; higher counts only count.
    /// </summary>
    private void MainModel_Binding161_IncrementDependencyCounter() {
      MainModel_Binding161_DependencyCounter+=1;
      switch (MainModel_Binding161_DependencyCounter) {
        case 2: {
          #pragma warning disable 162
          // The three handles are saved for the matching Remove calls in the decrement method.
          MainModel_Binding161_Parameter0_Coercing_CallbackHandle = this._StringProvider.AddCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding161_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding161_Parameter0_Changing_CallbackHandle = this._StringProvider.AddChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding161_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding161_Parameter0_Changed_CallbackHandle = this._StringProvider.AddChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding161_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          #pragma warning restore 162
          // Calculation runs after registration, and the result is applied at once.
          MainModel_Binding161_Calculate();
          this._str_main_no.BeforeApplyNewValue(this);
          this._str_main_no.ApplyNewValue(this);
          break;
        }
      }
    }
    /// <summary>
    /// Pending value comes from key "str_main_no" in the provider's NewValue, or null when NewValue
    /// is null.
    /// </summary>
    private void MainModel_Binding161_Calculate() 
    {
      this._str_main_no.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_no"));
    }
    /// <summary>
    /// Recomputes the pending string for binding 161 each time the provider coerces.
    /// </summary>
    private static void MainModel_Binding161_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      ((BeldaZa.MainModel)Parameter).MainModel_Binding161_Calculate();
    }
    /// <summary>
    /// First half of the provider-driven update of _str_main_no.
    /// </summary>
    private static void MainModel_Binding161_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // enqueue property change notification for dependency 'main_no'
      @this._str_main_no.BeforeApplyNewValue(@this);
    }
    /// <summary>
    /// Second half: publishes the string computed during coercion.
    /// </summary>
    private static void MainModel_Binding161_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // dequeue property change notification for dependency 'main_no'
      @this._str_main_no.ApplyNewValue(@this);
    }
    /// <summary>
    /// Binding 162 for _str_main_off deactivates on the step from 2 to 1; a decrement from 3 to 2
    /// keeps it running.
    /// </summary>
    private void MainModel_Binding162_DecrementDependencyCounter() {
      MainModel_Binding162_DependencyCounter-=1;
      switch (MainModel_Binding162_DependencyCounter) {
        case 1: {
          #pragma warning disable 162
          // Handles are cleared after removal so no stale value stays in the fields.
          this._StringProvider.RemoveCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding162_Parameter0_Coercing, MainModel_Binding162_Parameter0_Coercing_CallbackHandle, this, false);
          MainModel_Binding162_Parameter0_Coercing_CallbackHandle = 0;
          this._StringProvider.RemoveChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding162_Parameter0_Changing, MainModel_Binding162_Parameter0_Changing_CallbackHandle, this, false);
          MainModel_Binding162_Parameter0_Changing_CallbackHandle = 0;
          this._StringProvider.RemoveChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding162_Parameter0_Changed, MainModel_Binding162_Parameter0_Changed_CallbackHandle, this, false);
          MainModel_Binding162_Parameter0_Changed_CallbackHandle = 0;
          #pragma warning restore 162
          // A reference-typed value is returned to DefaultValue when the binding deactivates.
          if (this._str_main_off.IsReferenceType) {
            // reset value to default (avoid memory leaks)
            this._str_main_off.SetValue(this, this._str_main_off.DefaultValue);
          };
          break;
        }
      }
    }
    /// <summary>
    /// Binding 162 activates on reaching exactly 2, mirroring the decrement method's 2-to-1
    /// teardown.
    /// </summary>
    private void MainModel_Binding162_IncrementDependencyCounter() {
      MainModel_Binding162_DependencyCounter+=1;
      switch (MainModel_Binding162_DependencyCounter) {
        case 2: {
          #pragma warning disable 162
          // Callbacks go in before the first read so later provider changes are picked up.
          MainModel_Binding162_Parameter0_Coercing_CallbackHandle = this._StringProvider.AddCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding162_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding162_Parameter0_Changing_CallbackHandle = this._StringProvider.AddChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding162_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding162_Parameter0_Changed_CallbackHandle = this._StringProvider.AddChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding162_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          #pragma warning restore 162
          // Immediately computes and applies the starting value of _str_main_off.
          MainModel_Binding162_Calculate();
          this._str_main_off.BeforeApplyNewValue(this);
          this._str_main_off.ApplyNewValue(this);
          break;
        }
      }
    }
    /// <summary>
    /// Looks up "str_main_off" in NewValue; a null provider value gives a null pending value.
    /// </summary>
    private void MainModel_Binding162_Calculate() 
    {
      this._str_main_off.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_off"));
    }
    /// <summary>
    /// Keeps the pending off string current during provider coercion.
    /// </summary>
    private static void MainModel_Binding162_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      ((BeldaZa.MainModel)Parameter).MainModel_Binding162_Calculate();
    }
    /// <summary>
    /// Opens the update of _str_main_off before the provider value changes.
    /// </summary>
    private static void MainModel_Binding162_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // enqueue property change notification for dependency 'main_off'
      @this._str_main_off.BeforeApplyNewValue(@this);
    }
    /// <summary>
    /// Completes the update of _str_main_off after the provider value has changed.
    /// </summary>
    private static void MainModel_Binding162_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // dequeue property change notification for dependency 'main_off'
      @this._str_main_off.ApplyNewValue(@this);
    }
    /// <summary>
    /// Binding 163 for _str_main_ok follows the same 2-to-1 teardown rule.
    /// </summary>
    private void MainModel_Binding163_DecrementDependencyCounter() {
      MainModel_Binding163_DependencyCounter-=1;
      switch (MainModel_Binding163_DependencyCounter) {
        case 1: {
          #pragma warning disable 162
          // Uses the handles stored when binding 163 was activated.
          this._StringProvider.RemoveCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding163_Parameter0_Coercing, MainModel_Binding163_Parameter0_Coercing_CallbackHandle, this, false);
          MainModel_Binding163_Parameter0_Coercing_CallbackHandle = 0;
          this._StringProvider.RemoveChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding163_Parameter0_Changing, MainModel_Binding163_Parameter0_Changing_CallbackHandle, this, false);
          MainModel_Binding163_Parameter0_Changing_CallbackHandle = 0;
          this._StringProvider.RemoveChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding163_Parameter0_Changed, MainModel_Binding163_Parameter0_Changed_CallbackHandle, this, false);
          MainModel_Binding163_Parameter0_Changed_CallbackHandle = 0;
          #pragma warning restore 162
          // Reference-typed values only are reset to DefaultValue here.
          if (this._str_main_ok.IsReferenceType) {
            // reset value to default (avoid memory leaks)
            this._str_main_ok.SetValue(this, this._str_main_ok.DefaultValue);
          };
          break;
        }
      }
    }
    /// <summary>
    /// Binding 163 activates on the 1-to-2 step; repeated increments beyond 2 register nothing
    /// further.
    /// </summary>
    private void MainModel_Binding163_IncrementDependencyCounter() {
      MainModel_Binding163_DependencyCounter+=1;
      switch (MainModel_Binding163_DependencyCounter) {
        case 2: {
          #pragma warning disable 162
          // Stored handles pair each registration with its removal in the decrement method.
          MainModel_Binding163_Parameter0_Coercing_CallbackHandle = this._StringProvider.AddCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding163_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding163_Parameter0_Changing_CallbackHandle = this._StringProvider.AddChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding163_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding163_Parameter0_Changed_CallbackHandle = this._StringProvider.AddChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding163_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          #pragma warning restore 162
          // Initial calculation and apply make the ok string available straight away.
          MainModel_Binding163_Calculate();
          this._str_main_ok.BeforeApplyNewValue(this);
          this._str_main_ok.ApplyNewValue(this);
          break;
        }
      }
    }
    /// <summary>
    /// Reads key "str_main_ok" from NewValue; null when NewValue is null.
    /// </summary>
    private void MainModel_Binding163_Calculate() 
    {
      this._str_main_ok.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_ok"));
    }
    /// <summary>
    /// Refreshes the pending ok string during provider coercion, via the model in Parameter.
    /// </summary>
    private static void MainModel_Binding163_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      ((BeldaZa.MainModel)Parameter).MainModel_Binding163_Calculate();
    }
    /// <summary>
    /// Starts the two-phase update of _str_main_ok.
    /// </summary>
    private static void MainModel_Binding163_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // enqueue property change notification for dependency 'main_ok'
      @this._str_main_ok.BeforeApplyNewValue(@this);
    }
    /// <summary>
    /// Finishes the two-phase update of _str_main_ok.
    /// </summary>
    private static void MainModel_Binding163_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // dequeue property change notification for dependency 'main_ok'
      @this._str_main_ok.ApplyNewValue(@this);
    }
    /// <summary>
    /// Binding 164 for _str_main_on is torn down only when its count drops from 2 to 1.
    /// </summary>
    private void MainModel_Binding164_DecrementDependencyCounter() {
      MainModel_Binding164_DependencyCounter-=1;
      switch (MainModel_Binding164_DependencyCounter) {
        case 1: {
          #pragma warning disable 162
          // Removals must use the handles saved at activation; each is zeroed once removed.
          this._StringProvider.RemoveCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding164_Parameter0_Coercing, MainModel_Binding164_Parameter0_Coercing_CallbackHandle, this, false);
          MainModel_Binding164_Parameter0_Coercing_CallbackHandle = 0;
          this._StringProvider.RemoveChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding164_Parameter0_Changing, MainModel_Binding164_Parameter0_Changing_CallbackHandle, this, false);
          MainModel_Binding164_Parameter0_Changing_CallbackHandle = 0;
          this._StringProvider.RemoveChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding164_Parameter0_Changed, MainModel_Binding164_Parameter0_Changed_CallbackHandle, this, false);
          MainModel_Binding164_Parameter0_Changed_CallbackHandle = 0;
          #pragma warning restore 162
          // Resetting to DefaultValue applies only to a reference-typed value.
          if (this._str_main_on.IsReferenceType) {
            // reset value to default (avoid memory leaks)
            this._str_main_on.SetValue(this, this._str_main_on.DefaultValue);
          };
          break;
        }
      }
    }
    /// <summary>
    /// Binding 164 registers on the 1-to-2 step and otherwise only counts.
    /// </summary>
    private void MainModel_Binding164_IncrementDependencyCounter() {
      MainModel_Binding164_DependencyCounter+=1;
      switch (MainModel_Binding164_DependencyCounter) {
        case 2: {
          #pragma warning disable 162
          // Handles are kept so the decrement method can remove exactly these registrations.
          MainModel_Binding164_Parameter0_Coercing_CallbackHandle = this._StringProvider.AddCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding164_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding164_Parameter0_Changing_CallbackHandle = this._StringProvider.AddChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding164_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding164_Parameter0_Changed_CallbackHandle = this._StringProvider.AddChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding164_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          #pragma warning restore 162
          // Computes and publishes _str_main_on immediately after registration.
          MainModel_Binding164_Calculate();
          this._str_main_on.BeforeApplyNewValue(this);
          this._str_main_on.ApplyNewValue(this);
          break;
        }
      }
    }
    /// <summary>
    /// Pending value is the string under "str_main_on" in NewValue, or null if NewValue is null.
    /// </summary>
    private void MainModel_Binding164_Calculate() 
    {
      this._str_main_on.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_on"));
    }
    /// <summary>
    /// Recomputes the on string whenever the provider coerces a value.
    /// </summary>
    private static void MainModel_Binding164_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      ((BeldaZa.MainModel)Parameter).MainModel_Binding164_Calculate();
    }
    /// <summary>
    /// Opens the update of _str_main_on ahead of the provider change.
    /// </summary>
    private static void MainModel_Binding164_Parameter0_Changing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // enqueue property change notification for dependency 'main_on'
      @this._str_main_on.BeforeApplyNewValue(@this);
    }
    /// <summary>
    /// Applies the pending on string once the provider change is complete.
    /// </summary>
    private static void MainModel_Binding164_Parameter0_Changed(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      BeldaZa.MainModel @this = ((BeldaZa.MainModel)Parameter);
      // dequeue property change notification for dependency 'main_on'
      @this._str_main_on.ApplyNewValue(@this);
    }
    /// <summary>
    /// Binding 165 for _str_main_output deactivates on the 2-to-1 step only.
    /// </summary>
    private void MainModel_Binding165_DecrementDependencyCounter() {
      MainModel_Binding165_DependencyCounter-=1;
      switch (MainModel_Binding165_DependencyCounter) {
        case 1: {
          #pragma warning disable 162
          // The three removals use the handles from activation and clear each one after use.
          this._StringProvider.RemoveCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding165_Parameter0_Coercing, MainModel_Binding165_Parameter0_Coercing_CallbackHandle, this, false);
          MainModel_Binding165_Parameter0_Coercing_CallbackHandle = 0;
          this._StringProvider.RemoveChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding165_Parameter0_Changing, MainModel_Binding165_Parameter0_Changing_CallbackHandle, this, false);
          MainModel_Binding165_Parameter0_Changing_CallbackHandle = 0;
          this._StringProvider.RemoveChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding165_Parameter0_Changed, MainModel_Binding165_Parameter0_Changed_CallbackHandle, this, false);
          MainModel_Binding165_Parameter0_Changed_CallbackHandle = 0;
          #pragma warning restore 162
          // A reference-typed output value is reset to DefaultValue on deactivation.
          if (this._str_main_output.IsReferenceType) {
            // reset value to default (avoid memory leaks)
            this._str_main_output.SetValue(this, this._str_main_output.DefaultValue);
          };
          break;
        }
      }
    }
    /// <summary>
    /// Binding 165 activates when its count reaches 2; further increments only count.
    /// </summary>
    private void MainModel_Binding165_IncrementDependencyCounter() {
      MainModel_Binding165_DependencyCounter+=1;
      switch (MainModel_Binding165_DependencyCounter) {
        case 2: {
          #pragma warning disable 162
          // Coercing, changing and changed callbacks are registered first, and their handles are
          // kept for removal.
          MainModel_Binding165_Parameter0_Coercing_CallbackHandle = this._StringProvider.AddCoercing((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding165_Parameter0_Coercing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding165_Parameter0_Changing_CallbackHandle = this._StringProvider.AddChanging((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding165_Parameter0_Changing, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          MainModel_Binding165_Parameter0_Changed_CallbackHandle = this._StringProvider.AddChanged((Brinenia.Framework.IPropertyOwner) this, _MainModel_Binding165_Parameter0_Changed, this, false, Brinenia.Framework.CallbackAddPosition.Last);
          #pragma warning restore 162
          // Computes and applies the starting output string right after registration.
          MainModel_Binding165_Calculate();
          this._str_main_output.BeforeApplyNewValue(this);
          this._str_main_output.ApplyNewValue(this);
          break;
        }
      }
    }
    /// <summary>
    /// Looks up "str_main_output" in the provider's NewValue; a null NewValue yields a null pending
    /// value.
    /// </summary>
    private void MainModel_Binding165_Calculate() 
    {
      this._str_main_output.SetNewValue(this, _StringProvider.NewValue?.GetString("str_main_output"));
    }
    /// <summary>
    /// Coercing callback for binding 165; it recomputes the output string using the model passed as
    /// Parameter.
    /// </summary>
    private static void MainModel_Binding165_Parameter0_Coercing(Brinenia.Framework.IPropertyOwner Owner, Brinenia.Framework.IBindableProperty Property, object Parameter, Brinenia.Framework.PropertyHandlerCallReason CallReason) {
      ((BeldaZa.MainModel)Parameter).MainModel_Binding165_Calculate();
    }
  }
}
