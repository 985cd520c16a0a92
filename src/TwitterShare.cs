/*
 * Opens a prefilled tweet page; EscapeURL keeps the message's spaces and punctuation intact inside
 * the query string.
 */
using UnityEngine;

public class TwitterShare : MenuButton {

    public override void OnTouch() {
        string textToShare = WWW.EscapeURL("Hey I`ve just play Fast Outlaw and it was awesome. You should try it!!!");
        Application.OpenURL("https://twitter.com/intent/tweet?text=" + textToShare);
    }
}
