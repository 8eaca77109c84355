// The start: does the host's part for the Title scene, as the Unity scene would hold it, and runs
// the frame loop until another scene is active.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

SceneManager.LoadScene(globals.SCENE_TITLE);
FrameLoop.RunFrame();

GameObject title = new GameObject("Title");
title.AddComponent<SaveLoad>();
myTitleScript script = title.AddComponent<myTitleScript>();
script.slider_progress = new GameObject("Slider").AddComponent<Slider>();
script.text_loading = new GameObject("Text_loading").AddComponent<Text>();
script.text_loading_title = new GameObject("Text_loading_title").AddComponent<Text>();

for (int i = 0; i < 500 && SceneManager.GetActiveScene().name == globals.SCENE_TITLE; i++)
    FrameLoop.RunFrame();

Console.WriteLine("text_loading: " + script.text_loading.text);
Console.WriteLine("text_loading_title: " + script.text_loading_title.text);
Console.WriteLine("slider_progress: " + script.slider_progress.value);
Console.WriteLine("language code: " + PlayerPrefs.GetInt(globals.KEY_LANGUAGE) + " (actual_language " + globals.actual_language + ")");
Console.WriteLine("scene loaded: " + SceneManager.GetActiveScene().name);
