/*
 * Runs the options screen, keeping every setting in PlayerPrefs under a fixed key. Start first
 * writes defaults for any missing key and makes sure the custom worlds folder exists. It then
 * fills the voice, language and robot type dropdowns and sets each toggle and slider from the
 * stored values before attaching its change listener. Each listener writes its control's value
 * back to its key and saves at once, so there is no separate apply step. Voices and locales load
 * asynchronously, so those two dropdowns are filled only after Start has returned.
 */
using Braverex.Simulator.Scenes;

using System.IO;

using Crosstales.RTVoice;
using Crosstales.RTVoice.Model;

using UnityEngine;
using UnityEngine.UI;

using System.Collections;

using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using System;
using System.Threading.Tasks;

namespace Braverex.Simulator.UI
{
    public class OptionsUI : MonoBehaviour
    {
        public Dropdown languageDropdown;
        public Toggle SimplerPhysicsToggle;
        public Dropdown robotTypeDropdown;

        BraverexSimContext.RobotTypes RobotType;
        public Toggle RandomToggle;
        public Toggle FlipCameraToggle;
        public Toggle FlipGyroToggle;
        public Slider messageFrequencySlider;
        public Text messageFrequencySliderText;
        MessageFrequencyDisplayValue _messageFrequencyDisplay;

        public Toggle AudioVisualizationToggle;

        public Slider phoneBatterySlider;
        public Text phoneBatterySliderText;
        BatteryDurationDisplayValue _battDisplay;

        public Slider streamFPSSlider;
        public Text streamFPSSliderText;
        CameraStreamFPSDisplayValue _fpsDisplay;


        public Slider audioSpeedSlider;
        public Text audioSpeedSliderText;
        AudioTextSpeedDisplayValue _audioTextSpeedDisplay;

        public Dropdown voiceTypeDropdown;
        
        /// <summary>
        /// RTVoice speaker singleton fetched in Start; the order of its Voices list is what the
        /// stored voice index refers to.
        /// </summary>
        Speaker RTSpeaker;


        private void Awake()
        {
            // The back button is found by name among this object's direct children, so the panel
            // needs a child called BackBtn that holds a Button.
            transform.Find("BackBtn").GetComponent<Button>().onClick.AddListener(() => { SceneLoader.LoadPreviousScene(); });
        }

        // Set the default setting if they are not yet assigned somehow
        public static void InitializeSettings()
        {
            // Each key is written only when absent, so values the user already chose are kept;
            // toggles use 1 for on and 0 for off, matching the == 1 checks in Start.
            if (!PlayerPrefs.HasKey("SimplerRobotPhysics"))
            {
                //  0 is NOT used. 1 if used
                PlayerPrefs.SetInt("SimplerRobotPhysics", 0);
                PlayerPrefs.Save();
            }

            if (!PlayerPrefs.HasKey("RandomSceneBehaviour"))
            {
                PlayerPrefs.SetInt("RandomSceneBehaviour", 0);
                PlayerPrefs.Save();
            }
            if (!PlayerPrefs.HasKey("FlipPhoneCamera"))
            {
                PlayerPrefs.SetInt("FlipPhoneCamera", 1);
                PlayerPrefs.Save();
            }
            if (!PlayerPrefs.HasKey("FlipGyroSensor"))
            {
                PlayerPrefs.SetInt("FlipGyroSensor", 0);
                PlayerPrefs.Save();
            }
            if (!PlayerPrefs.HasKey("PhoneBatteryDurationMinutes"))
            {
                PlayerPrefs.SetInt("PhoneBatteryDurationMinutes", 120); // 120 minutes
                PlayerPrefs.Save();
            }
            if (!PlayerPrefs.HasKey("CameraStreamFPS"))
            {
                PlayerPrefs.SetInt("CameraStreamFPS", 12); // 12 FPS
                PlayerPrefs.Save();
            }
            if (!PlayerPrefs.HasKey("StatusFrequency"))
            {
                PlayerPrefs.SetInt("StatusFrequency", 1);
                PlayerPrefs.Save();
            }
            if (!PlayerPrefs.HasKey("AudioTextSpeed"))
            {
                PlayerPrefs.SetFloat("AudioTextSpeed", 0.1f);
                PlayerPrefs.Save();
            }
            if (!PlayerPrefs.HasKey("VisualizeAudio"))
            {
                PlayerPrefs.SetInt("VisualizeAudio", 0);
                PlayerPrefs.Save();
            }
            if (!PlayerPrefs.HasKey("SelectedTTSVoice"))
            {
                int voiceTypePreference = 0; // Set the voice to the first available
                PlayerPrefs.SetInt("SelectedTTSVoice", voiceTypePreference);
                PlayerPrefs.Save();
            }
            if (!PlayerPrefs.HasKey("SelectedRobotType"))
            {
                PlayerPrefs.SetInt("SelectedRobotType", 0);
                PlayerPrefs.Save();
            }
            if (!PlayerPrefs.HasKey("SelectedLanguage"))
            {
                // The default language is the locale active on first run, stored as its code, the
                // same form SetLocalePreference writes and FillLanguageList matches against.
                PlayerPrefs.SetString("SelectedLanguage", LocalizationSettings.SelectedLocale.Identifier.Code);
                PlayerPrefs.Save();
            }
        }

        /// <summary>
        /// Builds the CustomWorlds path under the user's Documents folder and creates it, with any
        /// missing parent folders, only when it does not exist yet.
        /// </summary>
        public static void CreateCustomWorldsPath()
        {
            RobotTypeManager.GetSelectedRobotType();
            string myDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            myDocumentsPath += "/BraverexSimPRO/CustomWorlds/";
            if (!Directory.Exists(myDocumentsPath))
            {
                Directory.CreateDirectory(myDocumentsPath);
            }
        }

        void Start()
        {
            // Defaults must be written before the reads below, because PlayerPrefs getters fall
            // back to 0 or empty values for missing keys rather than the intended defaults.
            InitializeSettings();
            CreateCustomWorldsPath();

            // Find selected preferences
            int voiceTypePreference = PlayerPrefs.GetInt("SelectedTTSVoice");
            // Load Voices
            RTSpeaker = Crosstales.Common.Util.Singleton<Speaker>.Instance;

            // Clears the list, then polls every 250 ms until RTVoice reports its voices ready,
            // yielding between checks so the frame is not blocked. Each voice becomes one entry
            // showing culture, name and gender, so entry positions follow the Voices list and the
            // stored index selects by position.
            async void ShowVoicesDropdown()
            {
                voiceTypeDropdown.options.Clear();
                while (!RTSpeaker.areVoicesReady)
                {
                    await Task.Delay(250);
                }
                foreach (Voice voice in RTSpeaker.Voices)
                {
                    string VoiceString = string.Format("[{0}] {1} ({2})", voice.SimplifiedCulture, voice.Name, voice.Gender);
                    voiceTypeDropdown.options.Add(new Dropdown.OptionData(VoiceString));
                }
                // If this runs after the listener below is attached and the value changes,
                // SetVoiceTypePreference fires and stores the same index that was just read.
                voiceTypeDropdown.value = voiceTypePreference;
                voiceTypeDropdown.Select();
                voiceTypeDropdown.RefreshShownValue();
            }
            // Called without awaiting: it runs up to its first delay, and Start carries on while
            // the voices load.
            ShowVoicesDropdown();

            voiceTypeDropdown.onValueChanged.AddListener(delegate { SetVoiceTypePreference(voiceTypeDropdown); });

            // Load Locales
            string languagePreference = PlayerPrefs.GetString("SelectedLanguage");
            // The coroutine first waits for localization setup, so the language list and its
            // listener may only be ready later.
            StartCoroutine(FillLanguageList());
            IEnumerator FillLanguageList()
            {
                yield return LocalizationSettings.InitializationOperation;
                languageDropdown.options.Clear();
                // LanguageDdIndex counts entries as they are added, and valueInDropdown keeps the
                // index of the locale whose code matches the stored one; with locales en, fr, de
                // and a stored fr it ends as 1, and it stays 0 when nothing matches.
                int LanguageDdIndex = 0;
                int valueInDropdown = 0;
                foreach (var locale in LocalizationSettings.AvailableLocales.Locales)
                {
                    languageDropdown.options.Add(new Dropdown.OptionData(locale.name));
                    if (locale.Identifier.Code == languagePreference)
                    {
                        valueInDropdown = LanguageDdIndex;
                    }
                    LanguageDdIndex++;
                }
                languageDropdown.value = valueInDropdown;
                languageDropdown.Select();
                languageDropdown.RefreshShownValue();

                // Attached only after the value is set, so showing the stored choice does not
                // write it back.
                languageDropdown.onValueChanged.AddListener(delegate { SetLocalePreference(languageDropdown); });
            }
            // set the dropdown values to match the system
            int RobotTypeSelected = PlayerPrefs.GetInt("SelectedRobotType");
            robotTypeDropdown.options.Clear();
            // Entries follow Enum.GetValues order, the enum's underlying value order, so the
            // stored SelectedRobotType number doubles as a dropdown position in that order.
            foreach (BraverexSimContext.RobotTypes robotType in Enum.GetValues(typeof(BraverexSimContext.RobotTypes)))
            {
                var value = RobotTypeManager.GetRobotPreferences(robotType).RobotBaseName;
                robotTypeDropdown.options.Add(new Dropdown.OptionData(value));
            }
            robotTypeDropdown.value = RobotTypeSelected;
            robotTypeDropdown.Select();
            robotTypeDropdown.RefreshShownValue();
            robotTypeDropdown.onValueChanged.AddListener(delegate { SetRobotTypePreference(robotTypeDropdown); });


            // Toggle for random scene loading
            int randomSceneBehaviour = PlayerPrefs.GetInt("RandomSceneBehaviour");
            int SimplerRobotPhysics = PlayerPrefs.GetInt("SimplerRobotPhysics");
            int FlipCamera = PlayerPrefs.GetInt("FlipPhoneCamera");
            int FlipGyro = PlayerPrefs.GetInt("FlipGyroSensor");
            int VisualizeAudio = PlayerPrefs.GetInt("VisualizeAudio");
            // A toggle shows on only for a stored 1; any other number shows off.
            if (randomSceneBehaviour == 1)
            {
                RandomToggle.isOn = true;
            }
            else
            {
                RandomToggle.isOn = false;
            }
            if (SimplerRobotPhysics == 1)
            {
                SimplerPhysicsToggle.isOn = true;
            }
            else
            {
                SimplerPhysicsToggle.isOn = false;
            }
            if (FlipCamera == 1)
            {
                FlipCameraToggle.isOn = true;
            }
            else
            {
                FlipCameraToggle.isOn = false;
            }
            if (FlipGyro == 1)
            {
                FlipGyroToggle.isOn = true;
            }
            else
            {
                FlipGyroToggle.isOn = false;
            }
            if (VisualizeAudio == 1)
            {
                AudioVisualizationToggle.isOn = true;
            }
            else
            {
                AudioVisualizationToggle.isOn = false;
            }

            // Listeners are added after isOn is set above, so loading the stored values does not
            // trigger saves.
            RandomToggle.onValueChanged.AddListener(delegate { ToggleRandomPreference(RandomToggle); });
            SimplerPhysicsToggle.onValueChanged.AddListener(delegate { ToggleSimplerPhysicsPreference(SimplerPhysicsToggle); });
            FlipCameraToggle.onValueChanged.AddListener(delegate { ToggleFlipCameraPreference(FlipCameraToggle); });
            FlipGyroToggle.onValueChanged.AddListener(delegate { ToggleFlipGyroPreference(FlipGyroToggle); });
            AudioVisualizationToggle.onValueChanged.AddListener(delegate { ToggleAudioVisualizationPreference(AudioVisualizationToggle); });

            // Battery slider
            _battDisplay = phoneBatterySliderText.GetComponent<BatteryDurationDisplayValue>();
            // The slider holds a position, not minutes: GetBatteryMinutesIndex turns the stored
            // minutes into that position, and SetBatteryDurationPreference turns it back with
            // GetBatteryMinutes.
            int batteryMinuteDurationSaved = PlayerPrefs.GetInt("PhoneBatteryDurationMinutes");
            int batteryMinuteDurationIndex = BatteryDurationDisplayValue.GetBatteryMinutesIndex(batteryMinuteDurationSaved);
            phoneBatterySlider.value = batteryMinuteDurationIndex;
            phoneBatterySliderText.text = BatteryDurationDisplayValue.GetTextValue(batteryMinuteDurationIndex);
            phoneBatterySlider.onValueChanged.AddListener(delegate { SetBatteryDurationPreference(phoneBatterySlider); });

            // Stream FPSlider
            _fpsDisplay = streamFPSSliderText.GetComponent<CameraStreamFPSDisplayValue>();
            int streamFPSSaved = PlayerPrefs.GetInt("CameraStreamFPS");
            // Same position-to-value scheme as the battery slider, through GetFPSIndex on load and
            // GetFPS on save.
            int fpsIndex = CameraStreamFPSDisplayValue.GetFPSIndex(streamFPSSaved);
            streamFPSSlider.value = fpsIndex;
            streamFPSSliderText.text = CameraStreamFPSDisplayValue.GetFPSTextValue(fpsIndex);
            streamFPSSlider.onValueChanged.AddListener(delegate { SetStreamFPSPreference(streamFPSSlider); });

            // Audio Text Speed
            int audioSpeedIndex = AudioTextSpeedDisplayValue.GetAudioSpeedIndex(PlayerPrefs.GetFloat("AudioTextSpeed"));
            audioSpeedSlider.value = audioSpeedIndex;
            audioSpeedSliderText.text = AudioTextSpeedDisplayValue.GetAudioSpeedTextValue(audioSpeedIndex);
            audioSpeedSlider.onValueChanged.AddListener(delegate { SetAudioSpeedPreference(audioSpeedSlider); });

            int messageFrequency = PlayerPrefs.GetInt("StatusFrequency");
            // Unlike the other sliders, the stored frequency goes into the slider value directly,
            // while saving still passes through GetFrequencyValue.
            messageFrequencySlider.value = (float)messageFrequency;
            messageFrequencySliderText.text = MessageFrequencyDisplayValue.GetFrequencyTextValue((float)messageFrequency);
            messageFrequencySlider.onValueChanged.AddListener(delegate { SetMessageFrequencyPreference(messageFrequencySlider); });
        }

        /* Preferences setting methods*/
        protected virtual void SetRobotTypePreference(Dropdown dropdown)
        {
            // The dropdown position is saved as the robot type number, which holds only while the
            // entries stay in enum order as built in Start.
            int RobotTypePreference = dropdown.value;
            // Get which value or option has been selected
            PlayerPrefs.SetInt("SelectedRobotType", RobotTypePreference);
            // Save the user's preferences
            PlayerPrefs.Save();
        }

        protected virtual void SetBatteryDurationPreference(Slider slider)
        {
            // Converts the slider position back to minutes, so PlayerPrefs holds minutes and Start
            // must convert again on load.
            int BatteryDurationMinutesPreference = BatteryDurationDisplayValue.GetBatteryMinutes(slider.value);
            // Save the user's preferences
            PlayerPrefs.SetInt("PhoneBatteryDurationMinutes", BatteryDurationMinutesPreference);
            PlayerPrefs.Save();
        }

        protected virtual void SetStreamFPSPreference(Slider slider)
        {
            int StreamFPSPreference = CameraStreamFPSDisplayValue.GetFPS(slider.value);
            // Save the user's preferences
            PlayerPrefs.SetInt("CameraStreamFPS", StreamFPSPreference);
            PlayerPrefs.Save();
        }

        protected virtual void SetAudioSpeedPreference(Slider slider)
        {
            float AudioSpeedPreference = AudioTextSpeedDisplayValue.GetAudioSpeed(slider.value);
            // Save the user's preferences
            PlayerPrefs.SetFloat("AudioTextSpeed", AudioSpeedPreference);
            PlayerPrefs.Save();
        }

        protected virtual void SetVoiceTypePreference(Dropdown dropdown)
        {
            // Saves a position in RTSpeaker's Voices list rather than a voice name, so the choice
            // depends on that list keeping its order.
            int voiceTypePreference = dropdown.value;
            // Get which value or option has been selected
            PlayerPrefs.SetInt("SelectedTTSVoice", voiceTypePreference);
            // Save the user's preferences
            PlayerPrefs.Save();
        }
        
        protected virtual void ToggleRandomPreference(Toggle toggle)
        {
            // Stored as 1 or 0, the form Start reads back with == 1; the other toggle handlers
            // follow the same rule.
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("RandomSceneBehaviour", 1);
            }
            else
            {
                PlayerPrefs.SetInt("RandomSceneBehaviour", 0);
            }
            PlayerPrefs.Save();
        }

        protected virtual void SetMessageFrequencyPreference(Slider slider)
        {
            int messageFrequencyPreference = MessageFrequencyDisplayValue.GetFrequencyValue(slider.value);
            PlayerPrefs.SetInt("StatusFrequency", messageFrequencyPreference);
            PlayerPrefs.Save();
        }

        protected virtual void ToggleSimplerPhysicsPreference(Toggle toggle)
        {
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("SimplerRobotPhysics", 1);
            }
            else
            {
                PlayerPrefs.SetInt("SimplerRobotPhysics", 0);
            }
            PlayerPrefs.Save();
        }

        protected virtual void ToggleFlipCameraPreference(Toggle toggle)
        {
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("FlipPhoneCamera", 1);
            }
            else
            {
                PlayerPrefs.SetInt("FlipPhoneCamera", 0);
            }
            PlayerPrefs.Save();
        }

        protected virtual void ToggleFlipGyroPreference(Toggle toggle)
        {
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("FlipGyroSensor", 1);
            }
            else
            {
                PlayerPrefs.SetInt("FlipGyroSensor", 0);
            }
            PlayerPrefs.Save();
        }

        protected virtual void ToggleAudioVisualizationPreference(Toggle toggle)
        {
            if (toggle.isOn)
            {
                PlayerPrefs.SetInt("VisualizeAudio", 1);
            }
            else
            {
                PlayerPrefs.SetInt("VisualizeAudio", 0);
            }
            PlayerPrefs.Save();
        }

        /// <summary>
        /// Waits for localization setup, so the index is resolved against the loaded locale list.
        /// </summary>
        private static IEnumerator SetLocale(int _localeID)
        {
            yield return LocalizationSettings.InitializationOperation;
            LocalizationSettings.SelectedLocale = LocalizationSettings.AvailableLocales.Locales[_localeID];
        }

        protected virtual void SetLocalePreference(Dropdown dropdown)
        {
            // The switch may happen later in the coroutine, but the preference is saved at once as
            // the locale's code. The index lookup here relies on the locale list being loaded,
            // which holds because FillLanguageList attaches this listener only after
            // initialization.
            StartCoroutine(SetLocale(dropdown.value));
            int languagePreference = dropdown.value;
            // Get which value or option has been selected
            PlayerPrefs.SetString("SelectedLanguage", LocalizationSettings.AvailableLocales.Locales[languagePreference].Identifier.Code);
            // Save the user's preferences
            PlayerPrefs.Save();
        }

        public void Update()
        {
            // The fourth step of the message frequency slider is reachable only while LeftShift is
            // held. The max stays at 4 while the value is 4 because lowering maxValue clamps the
            // value: otherwise releasing Shift would drop 4 to 3, and the change listener would
            // save 3.
            if (Input.GetKey(KeyCode.LeftShift) || messageFrequencySlider.value == 4)
            {
                messageFrequencySlider.maxValue = 4;
            }
            else
            {
                messageFrequencySlider.maxValue = 3;
            }
        }

    }
}
