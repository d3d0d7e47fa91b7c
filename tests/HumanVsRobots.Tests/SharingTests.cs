/*
 * Checks each social-sharing path by what it leaves in the fake Facebook SDK, in PlayerPrefs and
 * in the list of opened URLs. Posted reads one recorded post, checks that it went to me/photos as
 * a POST with the given caption, and decodes its image field into a texture so its size can be
 * compared. Posts are made in order: the saved picture twice, then the tester image, then the menu
 * image, so the indices 0, 2 and 3 match those calls. Each post is expected to leave the SDK
 * logged out.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SharingTests : GameTest
{
    static Texture2D Posted(int index, string caption)
    {
        FB.Post post = FB.posts[index];
        Assert.Equal(("me/photos", Facebook.HttpMethod.POST), (post.query, post.method));
        Assert.Equal(caption, post.form.fields.Single(f => f.Key == "name").Value);
        var image = new Texture2D(1, 1);
        // LoadImage returns false for bytes that are not a valid image, so a missing or corrupt
        // upload fails here.
        Assert.True(image.LoadImage((byte[])post.form.fields.Single(f => f.Key == "image").Value));
        return image;
    }

    [Fact]
    public void PhotosPostToFacebookSharesOpenEscapedUrlsAndTweetsAreCounted()
    {
        // Saves a 4x3 PNG as picture 3 in persistent data, the file that picnum 3 should load.
        File.WriteAllBytes(Application.persistentDataPath + "/3.png", new Texture2D(4, 3).EncodeToPNG());
        var share = Game.Add<FBFunctionality>("FB3");
        share.picnum = 3;
        // Set beforehand so the assertion below can show that the post clears the loading flag.
        LoadingHead.loading_on1 = true;
        Game.Click(share);
        Game.Frames(2);
        Texture2D photo = Posted(0, "I just created an awesome Super Hero using the SuperHeroesMaker");
        Assert.Equal((4, 3), (photo.width, photo.height));
        Assert.False(FB.IsLoggedIn || LoadingHead.loading_on1);
        // Each post that Facebook answers counts toward the share achievements; a missing picture posts nothing.
        Game.Click(share);
        Game.Frames(2);
        share.picnum = 9;
        Game.Click(share);
        Game.Frames(2);
        // Picture 9 was never written, so only the two picture-3 clicks post and count: two posts
        // and an FBCount of 2.
        Assert.Equal((2, 2), (FB.posts.Count, PlayerPrefs.GetInt("FBCount")));

        var tester = Game.Add<fbTestingScript>("fbTesting");
        tester.testImage = new Texture2D(5, 2);
        Game.Frames(1);
        Game.Press(Game.Shown("Button", "share"));
        Assert.Equal(5, Posted(2, "testing").width);
        Assert.False(FB.IsLoggedIn);

        // Nothing in the game hands LannerelGUI.LoginCallback on; here the SDK's login answer is sent to it.
        var menu = Game.Add<LannerelGUI>("MenuGUI");
        menu.testImage = new Texture2D(2, 6);
        menu.gameObject.SendMessage("LoginCallback", new FBResult("{}"));
        Game.Frames(1);
        Assert.Equal(6, Posted(3, "I just created an awesome Super Hero using the SuperHeroesMaker").height);

        // The expected URLs show each argument fully percent-encoded, while the tweet text uses +
        // for a space.
        ShareOnFacebook.facebook("http://a.example/x?a=1&b=2");
        ShareOnFacebook.Twitter("my hero");
        // A null caption is expected to come out as an empty caption parameter.
        ShareOnFacebook.Tlumbr("http://a.example/p.png", null);
        ShareOnFacebook.Pintrest("http://a.example/p.png");
        // The Instagram share is expected to open the same tweet URL as Twitter.
        ShareOnFacebook.Instagram("my hero");
        Game.Click(Game.Add<CreditClick>("Credits"));
        Assert.Equal(new[]
        {
            "https://www.facebook.com/sharer/sharer.php?u=http%3A%2F%2Fa.example%2Fx%3Fa%3D1%26b%3D2",
            "http://twitter.com/intent/tweet?text=my+hero&original_referer=http%3A%2F%2Fwww.herostore.example&lang=en",
            "https://www.tumblr.com/share/photo?source=http%3A%2F%2Fa.example%2Fp.png&caption=&click_thru=http%3A%2F%2Fwww.herostore.example",
            "http://www.pinterest.com/pin/create/button/?media=http%3A%2F%2Fa.example%2Fp.png",
            "http://twitter.com/intent/tweet?text=my+hero&original_referer=http%3A%2F%2Fwww.herostore.example&lang=en",
            "https://play.google.com/store/apps/dev?id=0000000000000000000",
        }, Application.openedURLs);

        Game.Click(Game.Add<TwitterPost2>("T2"));
        Game.Click(Game.Add<TwitterPost3>("T3"));
        Game.Click(Game.Add<TwitterPost4>("T4"));
        // T2 to T4 raise TwitterCount on click, giving 3. T1 runs one frame before its click, and
        // its count only reaches 4 on the frame after the click, when the total is also shown as a
        // label.
        var first = Game.Add<TwitterPost1>("T1");
        Game.Frames(1);
        Game.Click(first);
        Assert.Equal(3, PlayerPrefs.GetInt("TwitterCount"));
        Game.Frames(1);
        Assert.Equal(4, PlayerPrefs.GetInt("TwitterCount"));
        Assert.NotNull(Game.Shown("Label", "4"));
    }
}
