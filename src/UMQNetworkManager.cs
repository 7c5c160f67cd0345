/*
 * Declares a MonoBehaviour with no members of its own.
 */
using UnityEngine;
using com.lorvolin.proto;
using Google.ProtocolBuffers;
using WebSocketSharp;
using com.lorvolin.events;
using Ionic.Zlib;


public class UMQNetworkManager : MonoBehaviour
{
}
