// The site's files outside a namespace use the models of WebOperator.Models by their short names.
global using WebOperator;
global using WebOperator.Models;
global using WebOperator.Models.Forms;
global using WebOperator.Models.Interfaces;
global using WebOperator.Helpers;
