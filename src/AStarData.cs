using UnityEngine;  

public class AStarData{
	//物体
	public GameObject target;
	//横坐标
	public int i;
	//纵坐标
	public int j;
	//移动消耗
	public int G;
	//终点的距离
	public int H;
	//总代价
	public int F;
	//父对象的引用
	public AStarData fatherObj = null;
	//true-障碍物 false-可以走
	public bool isBar = true;
	//初始化值
	public void Instatiate(){
		// Only walkable cells are reset; obstacle cells keep their previous costs and parent
		// reference.
		if(!isBar){
			G=0;
			H=0;
			F=0; 
			if(fatherObj!=null){
				fatherObj=null;
			}
		}
	}
}
public class AstartArryChangBar{
	public int r;
	public int l;
	public bool isbar;

}
