/*
 * Shows a Text label's original content followed by one, two, then three dots, repeating every
 * half second. Awake saves that content, OnEnable starts the coroutine and OnDisable stops it, so
 * enabling the component again restarts from one dot.
 */
using System.Collections;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace Launcher
{
    public class SimpleLoadingHint : MonoBehaviour
    {
        [SerializeField]
        private Text hintText;

        private Coroutine _loadingAnimationCoroutine;
        private string    _baseHint;

        private void Awake()
        {
            // Read only once, so each tick rebuilds from the original text instead of adding dots
            // onto the previous result.
            _baseHint = hintText.text;
        }

        private void OnEnable()
        {
            _loadingAnimationCoroutine = StartCoroutine(LoadingAnimation(0.5f));
        }

        private void OnDisable()
        {
            StopCoroutine(_loadingAnimationCoroutine);
        }

        private IEnumerator LoadingAnimation(float tick)
        {
            var loadingHintValue = 0;

            while (enabled)
            {
                // Cycles the dot count 1, 2, 3, 1: from 3, 3 % 3 = 0 plus one gives 1 again.
                loadingHintValue = (loadingHintValue % 3) + 1;

                var stringBuilder = new StringBuilder();
                stringBuilder.Append(_baseHint);
                for (int i = 0; i < loadingHintValue; i++)
                {
                    stringBuilder.Append('.');
                }

                hintText.text = stringBuilder.ToString();
                yield return new WaitForSeconds(tick);
            }
        }
    }
}
