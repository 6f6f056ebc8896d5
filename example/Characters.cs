// The "ManaChar" scene (the character list, bought with coins) and the "Gacha" scene.
using UnityEngine;

static partial class Scenes
{
	static void ManaChar ()
	{
		Transform root = Obj("UI Root").transform;
		LoadCharManage manage = Obj("LoadCharManage", root).AddComponent<LoadCharManage>();
		GameObject list = Obj("ListChar", root);
		GameObject view = Obj("ScrollView", list.transform);
		view.AddComponent<UIPanel>();
		// The scroll bar is a sibling of the scroll view under ListChar, 250 below it. The view
		// reaches it only through horizontalScrollBar, and Buy is later handed that same bar.
		view.AddComponent<UIScrollView>().horizontalScrollBar = Obj("ScrollBar", list.transform, 0f, -250f).AddComponent<UIScrollBar>();
		// Buy starts shown, so its Start paints the pictures before the first centring hides it.
		ManaCharClick buy = Button<ManaCharClick>("Buy", root, 0f, -350f);
		GameObject grid = Obj("Grid", view.transform);
		UICenterOnChild center = grid.AddComponent<UICenterOnChild>();
		// Star starts inactive. One instance is shared by every item and by the centring script.
		GameObject star = Obj("Star", list.transform, 0f, 200f, false);
		// The array has 41 slots and the loop runs i from 0 to 40 inclusive, so it fills every
		// slot. Items sit 200 apart, so item 0 is at x 0 and item 40 at x 8000.
		buy.listUIsprite = new UI2DSprite[41];
		for (int i = 0; i <= 40; i++)
		{
			UICenterOnClick item = Button<UICenterOnClick>("Item " + i, grid.transform, 200f * i);
			item.star = star;
			buy.listUIsprite[i] = item.gameObject.AddComponent<UI2DSprite>();
		}
		// The grid is added after the 41 items exist, and GetChildList returns them in the order
		// they were made.
		grid.AddComponent<UIGrid>();

		center.nameChar = Label("NameChar", list.transform, 0f, 300f);
		center.STT = Label("STT", root, 0f, 400f);
		// The price label and coin icon are children of the Buy button, and the button's own
		// texture serves as its background.
		center.Coin = Label("Price", buy.transform);
		center.bgbtn = buy.gameObject.AddComponent<UITexture>();
		center.IconCoin = Obj("CoinIcon", buy.transform, -60f, 0f).AddComponent<UITexture>();
		center.ButtonBuy = buy.gameObject;
		center.star = star;

		buy.STT = center.STT.gameObject;
		// A single coins label is given to both buy and manage, so text written by either shows in
		// the same place.
		buy.TxtCoin = manage.txtCoin = Label("Coins", root, 200f, 440f);
		buy.ListChar = list;
		buy.ShowBuyChar = Obj("ShowBuyChar", root, 0f, 0f, false);
		buy.ShowBuyChar.AddComponent<UI2DSprite>();
		buy.Character = buy.ShowBuyChar.AddComponent<UI2DSpriteAnimation>();
		// Buy and manage get the same grid and centring instances, so both work on one list.
		buy.gridObject = manage.gridObject = grid.GetComponent<UIGrid>();
		buy.uiCenterOnChild = manage.uiCenterOnChild = center;
		buy.scrool = view.GetComponent<UIScrollView>().horizontalScrollBar;

		ClickBack back = Button<ClickBack>("Back", root, -250f, 440f);
		manage.txtBack = Label("BackText", back.transform);
		back.ListChar = list;
		// Back is wired to the same ShowBuyChar, list and status objects as Buy.
		back.ShowBuyChar = buy.ShowBuyChar;
		back.STT = buy.STT;
	}

	static void Gacha ()
	{
		Transform root = Obj("UI Root").transform;
		SetIsChar gacha = Obj("SetIsChar", root).AddComponent<SetIsChar>();
		gacha.isrun = 2;
		GameObject shown = Obj("GachaChar", root);
		shown.AddComponent<UI2DSprite>();
		gacha.Character = shown.AddComponent<UI2DSpriteAnimation>();
		gacha.NameChar = Label("NameChar", root, 0f, 300f);
		Label("BackText", Button<ClickBack>("Back", root, -250f, 440f).transform);
	}
}
