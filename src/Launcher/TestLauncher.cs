/*
 * Shows a cycling dot animation for a fixed wait, then starts an executable located outside the
 * build's data folder and quits. Start resolves the path and starts PlaceholderWait, which calls
 * OnTick after every tick and calls OnLoaded once the accumulated time reaches the duration.
 */
using System.Collections;
using System.IO;
using System.Text;
using MHLab.Patch.Launcher.Scripts.Utilities;
using UnityEngine;
using UnityEngine.UI;

namespace Launcher
{
    public class TestLauncher : MonoBehaviour
    {
        [SerializeField]
        private Text loadingHint;

        [SerializeField]
        private Text debugText;

        private int _loadingHintValue;
        private string _programPath;

        // Start is called before the first frame update
        public void Start()
        {
            // From Application.dataPath it goes up two directories, then into Program; GetFullPath
            // collapses the ".." parts into an absolute path.
            _programPath = Path.GetFullPath(Path.Combine(
                Application.dataPath,
                "..",
                "..",
                "Program",
                "PlaceholderApp.exe"
            ));

            Debug($"Loading {_programPath}");

            // With a 0.5 s tick and a 5 s duration the loop waits ten times, so OnTick runs ten
            // times before OnLoaded.
            StartCoroutine(PlaceholderWait(0.5f, 5f, OnTick, OnLoaded));
        }

        private void Debug(string text)
        {
            debugText.text = text;
        }

        private void OnTick()
        {
            _loadingHintValue = (_loadingHintValue % 3) + 1;

            var stringBuilder = new StringBuilder();
            for (int i = 0; i < _loadingHintValue; i++)
            {
                stringBuilder.Append('.');
            }

            loadingHint.text = stringBuilder.ToString();
        }

        private void OnLoaded()
        {
            // Passes an empty argument string, and the launcher quits right after the call
            // returns.
            ApplicationStarter.StartApplication(_programPath, "");
            Application.Quit();
        }

        IEnumerator PlaceholderWait(float tick, float duration, System.Action ticked, System.Action done)
        {
            var total = 0f;
            while (total < duration)
            {
                yield return new WaitForSeconds(tick);

                total += tick;
                ticked?.Invoke();
            }

            done?.Invoke();
        }
    }
}
