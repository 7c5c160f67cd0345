/*
 * Shows a panel saying the given occupation was hired, and fills a fixed row of photo slots from
 * the invited friends list, loading each friend's photo by Facebook id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using com.lorvolin.proto;

public class MSAlreadyHired : MonoBehaviour
{
    [SerializeField] private UILabel AlreadyHiredLabel;
    [SerializeField] private UITexture[] BottomFriends;

    public void Init(List<UserFacebookInviteForSlotProto> friends, string occupation)
    {
        AlreadyHiredLabel.text = string.Format("You have hired a {0}.",occupation);
        gameObject.SetActive(true);

        for (int i = 0; i < BottomFriends.Length; ++i)
        {
            // Slots past the friend count are hidden, so with 5 slots and 2 friends only the first
            // two show photos.
            if (i < friends.Count)
            {
                BottomFriends[i].gameObject.SetActive(true);
                MSFacebookManager.instance.RunLoadPhotoForUser(friends[i].RecipientFacebookId,BottomFriends[i]);
            }
            else
            {
                BottomFriends[i].gameObject.SetActive(false);
            }
        }
    }
}
