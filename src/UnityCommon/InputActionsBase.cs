using InControl;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// The game's input actions over InControl: one named action per command, with its default
    /// keyboard, mouse and controller bindings, and the sticks, d-pad and bumpers as axes built from
    /// their directions. Actions are looked up by the name the UI gives (e.g. "Back", "Select").
    /// Rebound bindings are kept in the Options save category by SaveBindings and read back by
    /// LoadBindings, which also drops any change not yet saved.
    /// </summary>
    public class InputActionsBase : PlayerActionSet
    {
        /// <summary>
        /// An action of this set: the InControl action seen through IPlayerAction.
        /// </summary>
        public class InputAction : PlayerAction, IPlayerAction
        {
            public InputAction(string name, PlayerActionSet owner)
                : base(name, owner)
            {
            }
        }

        private const string BindingsKey = "input_bindings";

        #region Actions

        public PlayerAction Select { get; private set; }
        public PlayerAction Back { get; private set; }
        public PlayerAction AiSelect { get; private set; }
        public PlayerAction ApplyOptionsChanges { get; private set; }
        public PlayerAction HeroShelf { get; private set; }
        public PlayerAction CloseHeroShelf { get; private set; }
        public PlayerAction Inventory { get; private set; }
        public PlayerAction Journal { get; private set; }
        public PlayerAction NextQuest { get; private set; }
        public PlayerAction PreviousQuest { get; private set; }
        public PlayerAction ReadyCard { get; private set; }
        public PlayerAction LeftStickButton { get; private set; }

        /// <summary>Left bumper negative, right bumper positive.</summary>
        public PlayerOneAxisAction Bumpers { get; private set; }
        public PlayerOneAxisAction LeftStickHorizontal { get; private set; }
        public PlayerOneAxisAction DPadHorizontal { get; private set; }
        /// <summary>Positive scrolls the page up, negative down.</summary>
        public PlayerOneAxisAction ScrollGameGuidePage { get; private set; }

        public PlayerTwoAxisAction LeftStick { get; private set; }
        public PlayerTwoAxisAction RightStick { get; private set; }
        public PlayerTwoAxisAction DPad { get; private set; }

        #endregion

        public InputActionsBase()
        {
            Select = Create("Select", InputControlType.Action1, Key.Return);
            Back = Create("Back", InputControlType.Action2, Key.Escape);
            AiSelect = Create("AiSelect", InputControlType.Action3);
            ApplyOptionsChanges = Create("ApplyOptionsChanges", InputControlType.Action4);
            HeroShelf = Create("HeroShelf", InputControlType.Action4, Key.C);
            CloseHeroShelf = Create("CloseHeroShelf", InputControlType.Action2);
            Inventory = Create("Inventory", InputControlType.RightTrigger, Key.I);
            Journal = Create("Journal", InputControlType.LeftTrigger, Key.J);
            NextQuest = Create("NextQuest", InputControlType.RightBumper);
            PreviousQuest = Create("PreviousQuest", InputControlType.LeftBumper);
            ReadyCard = Create("ReadyCard", InputControlType.Action3);
            LeftStickButton = Create("LeftStickButton", InputControlType.LeftStickButton);

            PlayerAction leftBumper = Create("LeftBumper", InputControlType.LeftBumper);
            PlayerAction rightBumper = Create("RightBumper", InputControlType.RightBumper);
            Bumpers = CreateOneAxisPlayerAction(leftBumper, rightBumper);

            PlayerAction leftStickLeft = Create("LeftStickLeft", InputControlType.LeftStickLeft, Key.A);
            PlayerAction leftStickRight = Create("LeftStickRight", InputControlType.LeftStickRight, Key.D);
            PlayerAction leftStickDown = Create("LeftStickDown", InputControlType.LeftStickDown, Key.S);
            PlayerAction leftStickUp = Create("LeftStickUp", InputControlType.LeftStickUp, Key.W);
            LeftStick = CreateTwoAxisPlayerAction(leftStickLeft, leftStickRight, leftStickDown, leftStickUp);
            LeftStickHorizontal = CreateOneAxisPlayerAction(leftStickLeft, leftStickRight);

            PlayerAction rightStickLeft = Create("RightStickLeft", InputControlType.RightStickLeft);
            PlayerAction rightStickRight = Create("RightStickRight", InputControlType.RightStickRight);
            PlayerAction rightStickDown = Create("RightStickDown", InputControlType.RightStickDown);
            PlayerAction rightStickUp = Create("RightStickUp", InputControlType.RightStickUp);
            RightStick = CreateTwoAxisPlayerAction(rightStickLeft, rightStickRight, rightStickDown, rightStickUp);

            PlayerAction dPadLeft = Create("DPadLeft", InputControlType.DPadLeft, Key.LeftArrow);
            PlayerAction dPadRight = Create("DPadRight", InputControlType.DPadRight, Key.RightArrow);
            PlayerAction dPadDown = Create("DPadDown", InputControlType.DPadDown, Key.DownArrow);
            PlayerAction dPadUp = Create("DPadUp", InputControlType.DPadUp, Key.UpArrow);
            DPad = CreateTwoAxisPlayerAction(dPadLeft, dPadRight, dPadDown, dPadUp);
            DPadHorizontal = CreateOneAxisPlayerAction(dPadLeft, dPadRight);

            PlayerAction scrollPageDown = Create("ScrollGameGuidePageDown", InputControlType.RightStickDown);
            scrollPageDown.AddDefaultBinding(Mouse.NegativeScrollWheel);
            PlayerAction scrollPageUp = Create("ScrollGameGuidePageUp", InputControlType.RightStickUp);
            scrollPageUp.AddDefaultBinding(Mouse.PositiveScrollWheel);
            ScrollGameGuidePage = CreateOneAxisPlayerAction(scrollPageDown, scrollPageUp);

            // A key picked on the controls screen replaces the action's key; its controller binding stays.
            ListenOptions.MaxAllowedBindingsPerType = 1;

            LoadBindings();
        }

        /// <summary>
        /// Null when no action has that name.
        /// </summary>
        public new IPlayerAction LookupAction(string name)
        {
            return base.LookupAction(name) as IPlayerAction;
        }

        public void SaveBindings()
        {
            MonoBehaviourSingleton<SaveGame>.Instance.SetString(SaveGameCategory.Options, BindingsKey, Save());
        }

        /// <summary>
        /// Every action goes back to its defaults first, so bindings changed since the last save
        /// are dropped and the saved ones applied over the defaults.
        /// </summary>
        public void LoadBindings()
        {
            foreach (PlayerAction action in Actions)
            {
                action.ResetBindings();
            }

            Load(MonoBehaviourSingleton<SaveGame>.Instance.GetString(SaveGameCategory.Options, BindingsKey, string.Empty));
        }

        private PlayerAction Create(string name, InputControlType control, params Key[] keys)
        {
            var action = new InputAction(name, this);
            action.AddDefaultBinding(control);
            if (keys.Length > 0)
            {
                action.AddDefaultBinding(keys);
            }
            return action;
        }
    }
}
