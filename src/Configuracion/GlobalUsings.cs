// Constantes y ConfigXMLManager se usan desde el espacio TeldeNex sin using.
global using TeldeNex.Configuracion;
