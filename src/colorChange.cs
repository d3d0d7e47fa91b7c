/*
 * Draws an immediate-mode GUI with eight colour buttons in a row and eight toggle buttons in a
 * column that show or hide parts of a male character, found as direct children of this transform.
 * Each toggle flips a private flag and then sets a pair of children, the part and its "-trans"
 * partner, active or inactive to match the flag. Hair and helmet exclude each other: turning one
 * on hides the other's pair and clears its flag. All flags start false, so the first press of any
 * toggle shows its part, whatever state that part had in the scene.
 */
using UnityEngine;
 
 public class colorChange : MonoBehaviour {
     /// <summary>
     /// One flag per toggle button, each recording what this script last did to that part's pair;
     /// only the buttons in OnGUI change them.
     /// </summary>
     private bool isBelt;
     private bool isHairs;
     private bool isJacket;
     private bool isShirt;
     private bool isPants;
     private bool isBoots;
     /// <summary>
     /// isHelmet and isHairs are also cleared by each other's buttons, so either can turn false
     /// without its own button being pressed.
     /// </summary>
     private bool isHelmet;
     private bool isGloves;
     // Use this for initialization
     void Start () {
         
     }
     
     // Update is called once per frame
     void Update () {
     
     }
     /// <summary>
     /// OnGUI may run several times a frame, but GUI.Button returns true only for the event that
     /// completes a click, so each press toggles its flag once.
     /// </summary>
     void OnGUI()
     {
         // Colour buttons are 70 by 50 and sit 70 pixels apart at y 910, from x 10 to x 500.
         if (GUI.Button(new Rect(10, 910,70, 50),"Red"))
         {
         }
     if (GUI.Button(new Rect(80, 910,70, 50),"Blue"))
         {
         }
     if (GUI.Button(new Rect(150, 910,70, 50),"Yellow"))
         {
         }
     if (GUI.Button(new Rect(220, 910,70, 50),"Green"))
         {
         }
     if (GUI.Button(new Rect(290, 910,70, 50),"Orange"))
         {
         }
     if (GUI.Button(new Rect(360, 910,70, 50),"Purple"))
         {
         }
     if (GUI.Button(new Rect(430, 910,70, 50),"Grey"))
         {
         }
     if (GUI.Button(new Rect(500, 910,70, 50),"White"))
         {
         }
     // Toggle buttons share x 540 and step down 50 pixels, from y 10 for Belt to y 360 for Helmet.
     if (GUI.Button(new Rect(540, 10 ,70, 50),"Belt"))
         {
             // Flip first, then apply: after the flip, true shows both belt objects and false
             // hides them. transform.Find with a plain name searches direct children only, so each
             // named child must exist under this object.
             isBelt = !isBelt ;
             if ( isBelt)
             {
                 transform.Find("male-belt").gameObject.active = true;
                 transform.Find("male-belttrans").gameObject.active = true;
             }
             else
                 if (! isBelt )
             {
                 
                     transform.Find("male-belt").gameObject.active = false;
                     transform.Find("male-belttrans").gameObject.active = false;
             }
         
         }
     if (GUI.Button(new Rect(540, 60 ,70, 50),"Hairs"))
         {
             // Showing hair also hides both helmet objects and clears isHelmet, so the next Helmet
             // press shows the helmet rather than hiding it again.
             isHairs = !isHairs ;
             if ( isHairs )
             {
                 transform.Find("male-hairs").gameObject.active = true;
                 transform.Find("male-hair-trans").gameObject.active = true;
                 transform.Find("male-helmet").gameObject.active = false;
                 transform.Find("male-helmet-trans").gameObject.active = false;
                 isHelmet =false;
             }
         else
                 if (! isHairs )
             {
                 
                     // Hiding hair leaves the helmet pair as it is, so both can end up hidden
                     // together.
                     transform.Find("male-hairs").gameObject.active = false;
                     transform.Find("male-hair-trans").gameObject.active = false;
             }
         
         }
     if (GUI.Button(new Rect(540, 110,70, 50),"Jacket"))
         {
             // The Jacket button drives the male-chest pair.
             isJacket = !isJacket ;
             if ( isJacket)
             {
                 transform.Find("male-chest").gameObject.active = true;
                 transform.Find("male-chest-trans").gameObject.active = true;
             }
             else
                 if (! isJacket )
             {
                 
                     transform.Find("male-chest").gameObject.active = false;
                     transform.Find("male-chest-trans").gameObject.active = false;
             }
         
         }
     if (GUI.Button(new Rect(540, 160,70, 50),"Shirt"))
         {
             isShirt = !isShirt ;
             if ( isShirt)
             {
                 transform.Find("male-shirt").gameObject.active = true;
                 transform.Find("male-shirt-trans").gameObject.active = true;
             }
             else
                 if (! isShirt )
             {
                 
                     transform.Find("male-shirt").gameObject.active = false;
                     transform.Find("male-shirt-trans").gameObject.active = false;
             }
         
         }
     if (GUI.Button(new Rect(540, 210,70, 50),"Pants"))
         {
             isPants = !isPants ;
             if ( isPants)
             {
                 // The Pants button drives the pair named male-pant and male-pant-trans.
                 transform.Find("male-pant").gameObject.active = true;
                 transform.Find("male-pant-trans").gameObject.active = true;
             }
             else
                 if (! isPants )
             {
                 
                     transform.Find("male-pant").gameObject.active = false;
                     transform.Find("male-pant-trans").gameObject.active = false;
             }
         
         }
     if (GUI.Button(new Rect(540, 260,70, 50),"Gloves"))
         {
             isGloves = !isGloves ;
             if ( isGloves)
             {
                 transform.Find("male-gloves").gameObject.active = true;
                 transform.Find("male-gloves-trans").gameObject.active = true;
             }
             else
                 if (! isGloves )
             {
                 
                     transform.Find("male-gloves").gameObject.active = false;
                     transform.Find("male-gloves-trans").gameObject.active = false;
             }
         
         }
     if (GUI.Button(new Rect(540, 310,70, 50),"Boots"))
         {
             isBoots = !isBoots ;
             if ( isBoots)
             {
                 transform.Find("male-boot").gameObject.active = true;
                 transform.Find("male-boot-trans").gameObject.active = true;
             }
             else
                 if (! isBoots )
             {
                 
                     transform.Find("male-boot").gameObject.active = false;
                     transform.Find("male-boot-trans").gameObject.active = false;
             }
         
         }
     if (GUI.Button(new Rect(540, 360,70, 50),"Helmet"))
         {
             // Mirror of the Hairs toggle. Example: press Hairs (hair shown, isHairs true), then
             // Helmet: helmet shown, hair hidden, isHairs false; pressing Hairs again swaps them
             // back.
             isHelmet = !isHelmet ;
             if ( isHelmet )
             {
                 transform.Find("male-helmet").gameObject.active = true;
                 transform.Find("male-helmet-trans").gameObject.active = true;
                 transform.Find("male-hairs").gameObject.active = false;
                 transform.Find("male-hair-trans").gameObject.active = false;
                 isHairs = false;
             }
         else
                 if (! isHelmet )
             {
                 
                     // Turning the helmet off does not bring the hair back; the hair pair stays
                     // hidden until Hairs is pressed.
                     transform.Find("male-helmet").gameObject.active = false;
                     transform.Find("male-helmet-trans").gameObject.active = false;
             }
         
         }
 
     }
 }
